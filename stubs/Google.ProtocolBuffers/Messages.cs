// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): the generated message and builder bases, which serialize, parse, merge and check by reflection (see FieldAccess.cs).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.FieldAccess;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        int SerializedSize { get; }
        bool IsInitialized { get; }
        void WriteTo(ICodedOutputStream output);
    }

    public interface IBuilderLite
    {
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IBuilderLite WeakMergeFrom(IMessageLite message);
        IMessageLite WeakBuildPartial();
    }

    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new()
    {
        private static readonly FieldInfo[] lists = typeof(TMessage).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Where(f => typeof(IPopsicle).IsAssignableFrom(f.FieldType)).ToArray();
        private static TMessage defaultInstance;
        private int serializedSize = -1;

        public static TMessage DefaultInstance
        {
            get { return defaultInstance ?? (defaultInstance = CreateMutable().MakeReadOnly()); }
        }

        public virtual TMessage DefaultInstanceForType { get { return DefaultInstance; } }
        protected virtual TMessage ThisMessage { get { return (TMessage)this; } }
        protected abstract FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        internal Slot[] Slots { get { return InternalFieldAccessors.Slots; } }

        public UnknownFieldSet UnknownFields { get; internal set; } = UnknownFieldSet.DefaultInstance;

        public virtual bool IsInitialized { get { return FieldAccessors.IsInitialized(Slots, this); } }

        public virtual void WriteTo(ICodedOutputStream output)
        {
            FieldAccessors.Write(Slots, this, (CodedOutputStream)output);
            UnknownFields.WriteTo(output);
        }

        // Counted by the reflection writer rather than WriteTo, which some generated classes override
        // to read SerializedSize first. Kept once counted: only built, frozen messages are measured.
        public virtual int SerializedSize
        {
            get
            {
                if (serializedSize < 0)
                {
                    var stream = new MemoryStream();
                    var output = CodedOutputStream.CreateInstance(stream);
                    FieldAccessors.Write(Slots, this, output);
                    UnknownFields.WriteTo(output);
                    output.Flush();
                    serializedSize = (int)stream.Length;
                }
                return serializedSize;
            }
        }

        public byte[] ToByteArray()
        {
            var data = new byte[SerializedSize];
            WriteTo(CodedOutputStream.CreateInstance(data));
            return data;
        }

        public void WriteTo(Stream output)
        {
            var coded = CodedOutputStream.CreateInstance(output);
            WriteTo(coded);
            coded.Flush();
        }

        public TMessage MakeReadOnly()
        {
            foreach (var list in lists) ((IPopsicle)list.GetValue(this)).MakeReadOnly();
            return ThisMessage;
        }

        internal static TMessage CreateMutable()
        {
            return (TMessage)Activator.CreateInstance(typeof(TMessage), true);
        }

        internal TMessage CloneMutable()
        {
            var clone = (TMessage)MemberwiseClone();
            clone.serializedSize = -1;
            foreach (var list in lists) list.SetValue(clone, ((IPopsicle)list.GetValue(this)).Copy());
            return clone;
        }

        public virtual TBuilder CreateBuilderForType() { return new TBuilder(); }
        public static TBuilder CreateBuilder() { return new TBuilder(); }
        public static TBuilder CreateBuilder(TMessage prototype) { return new TBuilder().MergeFrom(prototype); }
        public static TMessage ParseFrom(byte[] data) { return new TBuilder().MergeFrom(data).Build(); }
        public static TMessage ParseFrom(ICodedInputStream input) { return new TBuilder().MergeFrom(input).Build(); }
    }

    public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>, new()
    {
        protected TMessage result = GeneratedMessage<TMessage, TBuilder>.CreateMutable();
        private bool resultIsReadOnly;

        // Copy-on-write: a result handed out by BuildPartial is never changed again.
        protected void PrepareBuilder()
        {
            if (!resultIsReadOnly) return;
            result = result.CloneMutable();
            resultIsReadOnly = false;
        }

        protected TBuilder ThisBuilder { get { return (TBuilder)this; } }
        public virtual bool IsInitialized { get { return result.IsInitialized; } }
        public virtual TMessage DefaultInstanceForType { get { return result.DefaultInstanceForType; } }

        public UnknownFieldSet UnknownFields
        {
            get { return result.UnknownFields; }
            set { PrepareBuilder(); result.UnknownFields = value; }
        }

        public virtual TMessage BuildPartial()
        {
            if (!resultIsReadOnly)
            {
                resultIsReadOnly = true;
                result.MakeReadOnly();
            }
            return result;
        }

        public TMessage Build()
        {
            // The exception names only the message type, while the real
            // UninitializedMessageException lists the missing required fields.
            if (!IsInitialized) throw new UninitializedMessageException(typeof(TMessage).Name);
            return BuildPartial();
        }

        public virtual TBuilder Clear()
        {
            result = GeneratedMessage<TMessage, TBuilder>.CreateMutable();
            resultIsReadOnly = false;
            return ThisBuilder;
        }

        public virtual TBuilder MergeFrom(TMessage other)
        {
            PrepareBuilder();
            FieldAccessors.Merge(result.Slots, result, other);
            result.UnknownFields = UnknownFieldSet.CreateBuilder(result.UnknownFields).MergeFrom(other.UnknownFields).Build();
            return ThisBuilder;
        }

        // Reads until the end of the input or an end-group tag (which closes a group read by the caller).
        public virtual TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            PrepareBuilder();
            var slots = result.Slots;
            var unknown = UnknownFieldSet.CreateBuilder(result.UnknownFields);
            uint tag;
            string name;
            while (input.ReadTag(out tag, out name) && !WireFormat.IsEndGroupTag(tag))
            {
                var slot = FieldAccessors.Find(slots, (int)(tag >> 3));
                if (slot == null || !FieldAccessors.Read(slot, result, (CodedInputStream)input, tag, extensionRegistry, unknown))
                    ParseUnknownField(input, unknown, extensionRegistry, tag, name);
            }
            result.UnknownFields = unknown.Build();
            return ThisBuilder;
        }

        public TBuilder MergeFrom(ICodedInputStream input) { return MergeFrom(input, ExtensionRegistry.Empty); }
        public TBuilder MergeFrom(byte[] data) { return MergeFrom(CodedInputStream.CreateInstance(data)); }
        public TBuilder MergeFrom(Stream input) { return MergeFrom(CodedInputStream.CreateInstance(input)); }

        // Keeps the field just read, raw; false on an end-group tag.
        protected bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            if (WireFormat.IsEndGroupTag(tag)) return false;
            unknownFields.MergeFieldFrom((CodedInputStream)input);
            return true;
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry) { return MergeFrom(input, registry); }
        IBuilderLite IBuilderLite.WeakMergeFrom(IMessageLite message) { return MergeFrom((TMessage)message); }
        IMessageLite IBuilderLite.WeakBuildPartial() { return BuildPartial(); }
    }

    public sealed class UninitializedMessageException : Exception
    {
        internal UninitializedMessageException(string messageType) : base("Message missing required fields: " + messageType) { }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }

    // Extensions are not decoded; the registry only has to exist.
    public sealed class ExtensionRegistry
    {
        private ExtensionRegistry() { }

        public static ExtensionRegistry Empty { get; } = new ExtensionRegistry();

        public static ExtensionRegistry CreateInstance() { return new ExtensionRegistry(); }
    }
}
