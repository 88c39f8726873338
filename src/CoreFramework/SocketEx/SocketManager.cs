using System.IO;

namespace CoreFramework.SocketEx
{
    /// <summary>
    /// The open connection's byte stream. Send is called on the send thread; ReadFrame on the
    /// socket's reader thread. A frame is a varint length N, then N bytes: the command byte and the
    /// protobuf body.
    /// </summary>
    public class SocketManager
    {
        private static readonly SocketManager _instance = new SocketManager();

        public static SocketManager Instance
        {
            get { return _instance; }
        }

        private readonly object _lock = new object();
        private System.IO.Stream _stream;

        internal void Open(System.IO.Stream stream)
        {
            lock (_lock)
            {
                _stream = stream;
            }
        }

        internal void Close()
        {
            lock (_lock)
            {
                _stream = null;
            }
        }

        /// <summary>
        /// Writes one framed message. Without a connection the data is dropped; a failed write is
        /// left to the reader, which sees the same loss.
        /// </summary>
        public void Send(byte[] data)
        {
            if (data == null) return;

            lock (_lock)
            {
                if (_stream == null) return;
                try
                {
                    _stream.Write(data, 0, data.Length);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the next frame: its varint length, then that many bytes. Returns null when the
        /// stream ends.
        /// </summary>
        public static byte[] ReadFrame(System.IO.Stream stream)
        {
            int length = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0) return null;
                if (shift > 28) throw new IOException("Bad frame length");
                length |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0) break;
            }

            var frame = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = stream.Read(frame, read, length - read);
                if (n <= 0) return null;
                read += n;
            }
            return frame;
        }
    }
}
