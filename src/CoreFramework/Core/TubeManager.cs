namespace CoreFramework.Core
{
    using System.Collections.Generic;
    using CoreFramework.Stream;

    /// <summary>
    /// The inbound and outbound stages in attach order. Each item passes through every stage of its
    /// direction; a stage that returns null drops it.
    /// </summary>
    public sealed class TubeManager
    {
        private List<IStream> _inStreams = new List<IStream>();
        private List<IStream> _outStreams = new List<IStream>();

        public void AddInboundStream(IStream stream)
        {
            _inStreams.Add(stream);
        }

        public void AddOutboundStream(IStream stream)
        {
            _outStreams.Add(stream);
        }

        public object[] ProcessInData(object[] data)
        {
            return Process(_inStreams, data);
        }

        public object[] ProcessOutData(object[] data)
        {
            return Process(_outStreams, data);
        }

        /// <summary>
        /// Hands the command to every stage, of either direction, that takes custom commands.
        /// </summary>
        public void SendCustomData(object[] data)
        {
            foreach (var stream in _inStreams)
            {
                var custom = stream as IStreamCustomCommand;
                if (custom != null) custom.OnCustomCommand(data);
            }
            foreach (var stream in _outStreams)
            {
                var custom = stream as IStreamCustomCommand;
                if (custom != null) custom.OnCustomCommand(data);
            }
        }

        public void Destroy()
        {
            _inStreams.Clear();
            _outStreams.Clear();
        }

        public int NumInStream
        {
            get { return _inStreams.Count; }
        }

        public int NumOutStream
        {
            get { return _outStreams.Count; }
        }

        /// <summary>
        /// A stage that throws drops the item only; the loop that called keeps running.
        /// </summary>
        private static object[] Process(List<IStream> streams, object[] data)
        {
            try
            {
                foreach (var stream in streams)
                {
                    data = stream.Process(data);
                    if (data == null) return null;
                }
                return data;
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogException(e);
                return null;
            }
        }
    }
}
