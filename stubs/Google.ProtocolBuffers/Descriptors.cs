// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): the descriptors, read from the generated files' bytes by Google.Protobuf's FileDescriptorProto.
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Descriptors
{
    // Numbered as in descriptor.proto.
    public enum FieldType
    {
        Double = 1, Float, Int64, UInt64, Int32, Fixed64, Fixed32, Bool, String, Group, Message, Bytes, UInt32, Enum, SFixed32, SFixed64, SInt32, SInt64
    }

    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private FileDescriptor(FileDescriptorProto proto)
        {
            MessageTypes = proto.MessageType.Select(m => new MessageDescriptor(m, proto.Package)).ToList().AsReadOnly();
        }

        public IList<MessageDescriptor> MessageTypes { get; }

        // Dependencies are not linked: message and enum types are resolved through the generated classes' fields.
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies, InternalDescriptorAssigner descriptorAssigner)
        {
            var file = new FileDescriptor(FileDescriptorProto.Parser.ParseFrom(descriptorData));
            // The ExtensionRegistry the assigner returns is dropped here, whereas the real runtime
            // uses a non-null registry to parse the descriptor's options again.
            descriptorAssigner(file);
            return file;
        }
    }

    public sealed class MessageDescriptor
    {
        internal MessageDescriptor(DescriptorProto proto, string scope)
        {
            Name = proto.Name;
            FullName = string.IsNullOrEmpty(scope) ? Name : scope + "." + Name;
            NestedTypes = proto.NestedType.Select(m => new MessageDescriptor(m, FullName)).ToList().AsReadOnly();
            Fields = proto.Field.Select(f => new FieldDescriptor(f)).ToList().AsReadOnly();
        }

        public string Name { get; }
        public string FullName { get; }
        public IList<MessageDescriptor> NestedTypes { get; }
        public IList<FieldDescriptor> Fields { get; }
    }

    public sealed class FieldDescriptor
    {
        internal FieldDescriptor(FieldDescriptorProto proto)
        {
            Name = proto.Name;
            FieldNumber = proto.Number;
            IsRequired = proto.Label == FieldDescriptorProto.Types.Label.Required;
            IsRepeated = proto.Label == FieldDescriptorProto.Types.Label.Repeated;
            FieldType = (FieldType)proto.Type;
        }

        public string Name { get; }
        public int FieldNumber { get; }
        public bool IsRequired { get; }
        public bool IsRepeated { get; }
        public FieldType FieldType { get; }
    }
}
