// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): FieldAccessorTable, through which the runtime writes, parses, merges and checks every generated message by reflection.
using System;
using System.Collections;
using System.Reflection;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using G = Google.Protobuf;
using WireType = Google.Protobuf.WireFormat.WireType;

namespace Google.ProtocolBuffers.FieldAccess
{
    // Pairs descriptor field i with property name i. For a property N the message holds "n_"
    // (N with a lower-case first letter) and, unless the field is repeated, the flag "hasN".
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        internal readonly Slot[] Slots;

        /// <summary>
        /// Unlike the real table, which reaches each field through the generated properties and
        /// builder methods, this stub reads and writes the message's private backing fields
        /// directly, so a class without the expected "n_" or "hasN" fields fails with
        /// MissingFieldException when the table is built.
        /// </summary>
        public FieldAccessorTable(MessageDescriptor descriptor, string[] propertyNames)
        {
            Slots = new Slot[propertyNames.Length];
            for (int i = 0; i < Slots.Length; i++)
                Slots[i] = new Slot(descriptor.Fields[i], typeof(TMessage), propertyNames[i]);
            Array.Sort(Slots, (a, b) => a.Number - b.Number);
        }
    }

    internal sealed class Slot
    {
        internal readonly int Number;
        internal readonly FieldType Type;
        internal readonly bool IsRepeated, IsRequired;
        internal readonly WireType Wire;
        internal readonly FieldInfo Has, Value;
        internal readonly Type ClrType, BuilderType;

        internal Slot(FieldDescriptor field, Type message, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            Number = field.FieldNumber;
            Type = field.FieldType;
            IsRepeated = field.IsRepeated;
            IsRequired = field.IsRequired;
            Wire = WireOf(Type);
            string value = char.ToLowerInvariant(name[0]) + name.Substring(1) + "_";
            Value = message.GetField(value, flags) ?? throw new MissingFieldException(message.FullName, value);
            if (!IsRepeated) Has = message.GetField("has" + name, flags) ?? throw new MissingFieldException(message.FullName, "has" + name);
            ClrType = IsRepeated ? Value.FieldType.GetGenericArguments()[0] : Value.FieldType;
            if (Type == FieldType.Message || Type == FieldType.Group)
            {
                var t = ClrType;
                while (!t.IsGenericType || t.GetGenericTypeDefinition() != typeof(GeneratedMessage<,>)) t = t.BaseType;
                BuilderType = t.GetGenericArguments()[1];
            }
        }

        private static WireType WireOf(FieldType type)
        {
            switch (type)
            {
                case FieldType.Double: case FieldType.Fixed64: case FieldType.SFixed64: return WireType.Fixed64;
                case FieldType.Float: case FieldType.Fixed32: case FieldType.SFixed32: return WireType.Fixed32;
                case FieldType.String: case FieldType.Message: case FieldType.Bytes: return WireType.LengthDelimited;
                case FieldType.Group: return WireType.StartGroup;
                default: return WireType.Varint;
            }
        }

        internal IBuilderLite NewBuilder() { return (IBuilderLite)Activator.CreateInstance(BuilderType); }
        internal bool IsSet(object message) { return (bool)Has.GetValue(message); }

        internal void Store(object message, object value)
        {
            if (IsRepeated)
            {
                ((IPopsicle)Value.GetValue(message)).AddObject(value);
                return;
            }
            Value.SetValue(message, value);
            Has.SetValue(message, true);
        }
    }

    internal static class FieldAccessors
    {
        internal static Slot Find(Slot[] slots, int number)
        {
            foreach (var slot in slots)
                if (slot.Number == number) return slot;
            return null;
        }

        internal static void Write(Slot[] slots, object message, CodedOutputStream output)
        {
            // Each element of a repeated field is written with its own tag, even for fields
            // declared packed, which the real runtime writes as one length-delimited block.
            foreach (var slot in slots)
            {
                if (slot.IsRepeated)
                    foreach (var value in (IEnumerable)slot.Value.GetValue(message)) WriteValue(slot, output, value);
                else if (slot.IsSet(message))
                    WriteValue(slot, output, slot.Value.GetValue(message));
            }
        }

        private static void WriteValue(Slot slot, CodedOutputStream output, object value)
        {
            if (slot.Type == FieldType.Message) { output.WriteMessage(slot.Number, null, (IMessageLite)value); return; }
            if (slot.Type == FieldType.Group) { output.WriteGroup(slot.Number, null, (IMessageLite)value); return; }
            var g = output.g;
            g.WriteTag(slot.Number, slot.Wire);
            // No case handles Bytes, so writing a bytes field throws NotSupportedException in this
            // stub, whereas the real runtime writes it as a ByteString.
            switch (slot.Type)
            {
                case FieldType.Double: g.WriteDouble((double)value); break;
                case FieldType.Float: g.WriteFloat((float)value); break;
                case FieldType.Int64: g.WriteInt64((long)value); break;
                case FieldType.UInt64: g.WriteUInt64((ulong)value); break;
                case FieldType.Int32: g.WriteInt32((int)value); break;
                case FieldType.Fixed64: g.WriteFixed64((ulong)value); break;
                case FieldType.Fixed32: g.WriteFixed32((uint)value); break;
                case FieldType.Bool: g.WriteBool((bool)value); break;
                case FieldType.String: g.WriteString((string)value); break;
                case FieldType.UInt32: g.WriteUInt32((uint)value); break;
                case FieldType.Enum: g.WriteEnum(Convert.ToInt32(value)); break;
                case FieldType.SFixed32: g.WriteSFixed32((int)value); break;
                case FieldType.SFixed64: g.WriteSFixed64((long)value); break;
                case FieldType.SInt32: g.WriteSInt32((int)value); break;
                case FieldType.SInt64: g.WriteSInt64((long)value); break;
                default: throw new NotSupportedException(slot.Type.ToString());
            }
        }

        // Reads the field whose tag was just read; false when the wire type does not fit the field,
        // which leaves it to the unknown fields. Repeated scalars are also accepted packed.
        internal static bool Read(Slot slot, object message, CodedInputStream input, uint tag, ExtensionRegistry registry, UnknownFieldSet.Builder unknown)
        {
            var wire = G.WireFormat.GetTagWireType(tag);
            if (slot.BuilderType != null)
            {
                if (wire != slot.Wire) return false;
                var builder = slot.NewBuilder();
                if (!slot.IsRepeated && slot.IsSet(message)) builder.WeakMergeFrom((IMessageLite)slot.Value.GetValue(message));
                if (slot.Type == FieldType.Group) input.ReadGroup(slot.Number, builder, registry);
                else input.ReadMessage(builder, registry);
                slot.Store(message, builder.WeakBuildPartial());
                return true;
            }
            if (wire == slot.Wire)
            {
                ReadValue(slot, message, input.g, unknown);
                return true;
            }
            if (!slot.IsRepeated || wire != WireType.LengthDelimited || slot.Wire == WireType.LengthDelimited) return false;
            var packed = new G.CodedInputStream(input.g.ReadBytes().ToByteArray());
            while (!packed.IsAtEnd) ReadValue(slot, message, packed, unknown);
            return true;
        }

        private static void ReadValue(Slot slot, object message, G.CodedInputStream g, UnknownFieldSet.Builder unknown)
        {
            object value;
            // Bytes has no case here either, so reading a bytes field throws
            // NotSupportedException, unlike the real runtime, which reads it as a ByteString.
            switch (slot.Type)
            {
                case FieldType.Double: value = g.ReadDouble(); break;
                case FieldType.Float: value = g.ReadFloat(); break;
                case FieldType.Int64: value = g.ReadInt64(); break;
                case FieldType.UInt64: value = g.ReadUInt64(); break;
                case FieldType.Int32: value = g.ReadInt32(); break;
                case FieldType.Fixed64: value = g.ReadFixed64(); break;
                case FieldType.Fixed32: value = g.ReadFixed32(); break;
                case FieldType.Bool: value = g.ReadBool(); break;
                case FieldType.String: value = g.ReadString(); break;
                case FieldType.UInt32: value = g.ReadUInt32(); break;
                case FieldType.SFixed32: value = g.ReadSFixed32(); break;
                case FieldType.SFixed64: value = g.ReadSFixed64(); break;
                case FieldType.SInt32: value = g.ReadSInt32(); break;
                case FieldType.SInt64: value = g.ReadSInt64(); break;
                case FieldType.Enum:
                    int number = g.ReadEnum();
                    if (!Enum.IsDefined(slot.ClrType, number))
                    {
                        unknown.MergeVarintField(slot.Number, (ulong)(long)number);
                        return;
                    }
                    value = Enum.ToObject(slot.ClrType, number);
                    break;
                default: throw new NotSupportedException(slot.Type.ToString());
            }
            slot.Store(message, value);
        }

        // Set fields are copied, lists appended, and a message field that both sides hold is merged.
        internal static void Merge(Slot[] slots, object target, object other)
        {
            foreach (var slot in slots)
            {
                var value = slot.Value.GetValue(other);
                if (slot.IsRepeated)
                {
                    var list = (IPopsicle)slot.Value.GetValue(target);
                    foreach (var item in (IEnumerable)value) list.AddObject(item);
                }
                else if (slot.IsSet(other))
                {
                    if (slot.BuilderType != null && slot.IsSet(target) && slot.Value.GetValue(target) is IMessageLite current)
                        value = slot.NewBuilder().WeakMergeFrom(current).WeakMergeFrom((IMessageLite)value).WeakBuildPartial();
                    slot.Store(target, value);
                }
            }
        }

        // Every required field is set and every message held is itself initialized.
        internal static bool IsInitialized(Slot[] slots, object message)
        {
            foreach (var slot in slots)
            {
                if (slot.IsRequired && !slot.IsSet(message)) return false;
                if (slot.BuilderType == null) continue;
                if (slot.IsRepeated)
                {
                    foreach (IMessageLite item in (IEnumerable)slot.Value.GetValue(message))
                        if (!item.IsInitialized) return false;
                }
                else if (slot.IsSet(message) && slot.Value.GetValue(message) is IMessageLite value && !value.IsInitialized)
                    return false;
            }
            return true;
        }
    }
}
