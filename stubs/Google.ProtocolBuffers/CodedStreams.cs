// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): the coded streams, WireFormat and the parse error, over Google.Protobuf's coded streams.
using System;
using System.IO;
using G = Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool IsAtEnd { get; }
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadGroup(int fieldNumber, IBuilderLite builder, ExtensionRegistry extensionRegistry);
        bool SkipField();
    }

    public sealed class CodedInputStream : ICodedInputStream
    {
        internal readonly G.CodedInputStream g;
        private uint lastTag;

        private CodedInputStream(G.CodedInputStream g) { this.g = g; }

        public static CodedInputStream CreateInstance(byte[] buffer) { return new CodedInputStream(new G.CodedInputStream(buffer)); }
        public static CodedInputStream CreateInstance(Stream input) { return new CodedInputStream(new G.CodedInputStream(input)); }

        public bool IsAtEnd { get { return g.IsAtEnd; } }

        // Field names are never read from the wire, so fieldName is always null; false at the end of the input.
        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = lastTag = g.ReadTag();
            return fieldTag != 0;
        }

        public bool ReadInt32(ref int value)
        {
            value = g.ReadInt32();
            return true;
        }

        // A number the enum does not define is handed back boxed in unknown, and value is left as it was.
        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int number = g.ReadEnum();
            unknown = null;
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                return true;
            }
            unknown = number;
            return false;
        }

        /// <summary>
        /// This stub copies the length-prefixed bytes into a new stream and merges from that, so
        /// nesting depth is never counted across messages; protobuf-csharp-port instead reads in
        /// place under a pushed limit, counts the depth and throws once it passes its recursion
        /// limit.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            builder.WeakMergeFrom(CreateInstance(g.ReadBytes().ToByteArray()), extensionRegistry);
        }

        // The builder reads up to the end-group tag, which must close this field.
        public void ReadGroup(int fieldNumber, IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            builder.WeakMergeFrom(this, extensionRegistry);
            if (lastTag != G.WireFormat.MakeTag(fieldNumber, G.WireFormat.WireType.EndGroup))
                throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
        }

        public bool SkipField()
        {
            if (WireFormat.IsEndGroupTag(lastTag)) return false;
            g.SkipLastField();
            return true;
        }
    }

    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteGroup(int fieldNumber, string fieldName, IMessageLite value);
    }

    public sealed class CodedOutputStream : ICodedOutputStream
    {
        internal readonly G.CodedOutputStream g;

        private CodedOutputStream(G.CodedOutputStream g) { this.g = g; }

        public static CodedOutputStream CreateInstance(byte[] flatArray) { return new CodedOutputStream(new G.CodedOutputStream(flatArray)); }
        public static CodedOutputStream CreateInstance(Stream output) { return new CodedOutputStream(new G.CodedOutputStream(output)); }
        public static int ComputeRawVarint32Size(uint value) { return G.CodedOutputStream.ComputeRawVarint32Size(value); }

        public void WriteRawVarint32(uint value) { g.WriteUInt32(value); }
        public void WriteRawByte(byte value) { g.WriteRawTag(value); }
        public void Flush() { g.Flush(); }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            g.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            g.WriteInt32(value);
        }

        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            g.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            g.WriteEnum(value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            g.WriteTag(fieldNumber, G.WireFormat.WireType.LengthDelimited);
            g.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteGroup(int fieldNumber, string fieldName, IMessageLite value)
        {
            g.WriteTag(fieldNumber, G.WireFormat.WireType.StartGroup);
            value.WriteTo(this);
            g.WriteTag(fieldNumber, G.WireFormat.WireType.EndGroup);
        }
    }

    public static class WireFormat
    {
        public static bool IsEndGroupTag(uint tag)
        {
            return (G.WireFormat.WireType)(tag & 7) == G.WireFormat.WireType.EndGroup;
        }
    }

    public sealed class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message) : base(message) { }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }
    }
}
