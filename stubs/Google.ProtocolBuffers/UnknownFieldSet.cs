// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): UnknownFieldSet, kept in a Google.Protobuf UnknownFieldSet.
using G = Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        private readonly G.UnknownFieldSet set;

        private UnknownFieldSet(G.UnknownFieldSet set) { this.set = set; }

        public static UnknownFieldSet DefaultInstance { get; } = new UnknownFieldSet(null);

        public int SerializedSize { get { return set == null ? 0 : set.CalculateSize(); } }

        public void WriteTo(ICodedOutputStream output)
        {
            if (set != null) set.WriteTo(((CodedOutputStream)output).g);
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        public sealed class Builder
        {
            private G.UnknownFieldSet set;

            internal Builder() { }

            // Copies other's fields, so the built sets are never changed.
            internal Builder MergeFrom(UnknownFieldSet other)
            {
                set = G.UnknownFieldSet.MergeFrom(set, other.set);
                return this;
            }

            // Google.Protobuf adds fields only by parsing, so the field is encoded and read back.
            public Builder MergeVarintField(int number, ulong value)
            {
                var buffer = new byte[16];
                var output = new G.CodedOutputStream(buffer);
                output.WriteTag(number, G.WireFormat.WireType.Varint);
                output.WriteUInt64(value);
                var input = new G.CodedInputStream(buffer, 0, (int)output.Position);
                input.ReadTag();
                set = G.UnknownFieldSet.MergeFieldFrom(set, input);
                return this;
            }

            // Reads the field whose tag the input has just read, groups included.
            internal void MergeFieldFrom(CodedInputStream input)
            {
                set = G.UnknownFieldSet.MergeFieldFrom(set, input.g);
            }

            // As in the original, the builder is emptied by Build.
            public UnknownFieldSet Build()
            {
                var result = set == null ? DefaultInstance : new UnknownFieldSet(set);
                set = null;
                return result;
            }
        }
    }
}
