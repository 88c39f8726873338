/*
 * Builds, once per process, the protobuf descriptor for the Bai Cao message family, and exposes
 * the field-access metadata that the message classes use for reflection-style access. A static
 * constructor decodes a Base64 serialized file descriptor and hands it to the library together
 * with the two files it depends on. A callback then fills the static descriptor and accessor-table
 * fields, then returns an extension registry. Every field here stays null until that constructor
 * has run. Reading Descriptor, or any other static member, triggers it first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
  
  /// <summary>
  /// The debugger treats this class as non-user code, so stepping skips over its members, including
  /// the static constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class baicao {
    #region Static variables
    /// <summary>
    /// Each pair of fields holds one message type's descriptor and its accessor table. All of them
    /// are assigned only inside the assigner callback in the static constructor, so they are null
    /// before the type initializer finishes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BaiCaoSetBetMoney__Descriptor;
    /// <summary>
    /// The accessor table maps each field of the descriptor to the matching property on the message
    /// class and its Builder. It is typed on both the message and the builder, so generic code can
    /// read and write fields by descriptor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoSetBetMoney, global::BaiCaoSetBetMoney.Builder> internal__static_BaiCaoSetBetMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoStartGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoStartGameResponse, global::BaiCaoStartGameResponse.Builder> internal__static_BaiCaoStartGameResponse__FieldAccessorTable;
    /// <summary>
    /// Nested Player types get their own pair, taken from the parent descriptor's NestedTypes
    /// rather than from the file's top-level MessageTypes list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BaiCaoStartGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoStartGameResponse.Types.Player, global::BaiCaoStartGameResponse.Types.Player.Builder> internal__static_BaiCaoStartGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoResultResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoResultResponse, global::BaiCaoResultResponse.Builder> internal__static_BaiCaoResultResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoJoinRoomSuccess, global::BaiCaoJoinRoomSuccess.Builder> internal__static_BaiCaoJoinRoomSuccess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoJoinRoomSuccess_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoJoinRoomSuccess.Types.Player, global::BaiCaoJoinRoomSuccess.Types.Player.Builder> internal__static_BaiCaoJoinRoomSuccess_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoStopGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoStopGameResponse, global::BaiCaoStopGameResponse.Builder> internal__static_BaiCaoStopGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoStopGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoStopGameResponse.Types.Player, global::BaiCaoStopGameResponse.Types.Player.Builder> internal__static_BaiCaoStopGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoMoveMessage, global::BaiCaoMoveMessage.Builder> internal__static_BaiCaoMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoGamePlayingMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoGamePlayingMessage, global::BaiCaoGamePlayingMessage.Builder> internal__static_BaiCaoGamePlayingMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_BaiCaoGamePlayingMessage_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::BaiCaoGamePlayingMessage.Types.Player, global::BaiCaoGamePlayingMessage.Types.Player.Builder> internal__static_BaiCaoGamePlayingMessage_Player__FieldAccessorTable;
    /// <summary>
    /// Unlike the other message classes, which sit in the global namespace, BaiCaoMessage lives in
    /// com.velretor.nplay.proto, so its accessor table is typed with the full namespace.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_BaiCaoMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BaiCaoMessage, global::com.velretor.nplay.proto.BaiCaoMessage.Builder> internal__static_BaiCaoMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file descriptor that the static constructor built. Accessing it forces that
    /// constructor to run, so callers never see it unset.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once, before first use of the class. Dependency descriptors are read in the call at the
    /// end, which also runs their own static initializers first.
    /// </summary>
    static baicao() {
      // The concatenated Base64 chunks form the serialized descriptor of the whole .proto file.
      // Its message order fixes the indices used below, so this data and those indices must change
      // together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxiYWljYW8ucHJvdG8aJGdvb2dsZS9wcm90b2J1Zi9jc2hhcnBfb3B0aW9u",
            "cy5wcm90bxoMZGVmaW5lLnByb3RvIlMKEUJhaUNhb1NldEJldE1vbmV5Eg0K",
            "BW1vbmV5GAEgASgFEg4KBnVzZXJJZBgCIAEoBRIRCglpc1N1Y2Nlc3MYAyAB",
            "KAgSDAoEdGV4dBgEIAEoCSKsAQoXQmFpQ2FvU3RhcnRHYW1lUmVzcG9uc2US",
            "EgoKdG90YWxNb25leRgBIAIoBRIRCgl0aW1lTGltaXQYAiACKAUSDwoHY2Fy",
            "ZE51bRgDIAIoBRIvCgZwbGF5ZXIYBCADKAoyHy5CYWlDYW9TdGFydEdhbWVS",
            "ZXNwb25zZS5QbGF5ZXIaKAoGUGxheWVyEg4KBnVzZXJJZBgFIAIoBRIOCgZp",
            "c1BsYXkYBiACKAgiTwoUQmFpQ2FvUmVzdWx0UmVzcG9uc2USDgoGdXNlcklk",
            "GAEgAigFEhEKCXJlc3VsdE51bRgCIAIoBRIUCgxyZXN1bHRTdHJpbmcYAyAC",
            "KAkibwoVQmFpQ2FvSm9pblJvb21TdWNjZXNzEi0KBnBsYXllchgBIAMoCjId",
            "LkJhaUNhb0pvaW5Sb29tU3VjY2Vzcy5QbGF5ZXIaJwoGUGxheWVyEg4KBnVz",
            "ZXJJZBgCIAIoBRINCgVtb25leRgDIAIoBSLeAQoWQmFpQ2FvU3RvcEdhbWVS",
            "ZXNwb25zZRIuCgZwbGF5ZXIYASADKAoyHi5CYWlDYW9TdG9wR2FtZVJlc3Bv",
            "bnNlLlBsYXllchqTAQoGUGxheWVyEg4KBnVzZXJJZBgCIAIoBRIOCgZzdGF0",
            "dXMYAyACKAUSEQoJcmVzdWx0TnVtGAQgAigFEhQKDHJlc3VsdFN0cmluZxgF",
            "IAIoCRILCgNleHAYBiACKAUSDQoFbGV2ZWwYByACKAUSJAoKcmFua1BsYXll",
            "chgIIAEoDjIQLkVudW1Vc2VyUmFua1dpbiJKChFCYWlDYW9Nb3ZlTWVzc2Fn",
            "ZRIOCgZ1c2VySWQYASACKAUSEQoJY2FyZEluZGV4GAIgASgFEhIKCmxpc3RD",
            "YXJkSWQYAyADKAUitAEKGEJhaUNhb0dhbWVQbGF5aW5nTWVzc2FnZRIwCgZw",
            "bGF5ZXIYASADKAoyIC5CYWlDYW9HYW1lUGxheWluZ01lc3NhZ2UuUGxheWVy",
            "EhIKCnRpbWVSZW1haW4YBSACKAUSEQoJdGltZUxpbWl0GAYgAigFGj8KBlBs",
            "YXllchIOCgZ1c2VySWQYAiACKAUSEQoJaXNQbGF5aW5nGAMgAigIEhIKCmxp",
            "c3RDYXJkSWQYBCADKAUiigMKDUJhaUNhb01lc3NhZ2USLQoRYmFpQ2FvU2V0",
            "QmV0TW9uZXkYASABKAsyEi5CYWlDYW9TZXRCZXRNb25leRI5ChdiYWlDYW9T",
            "dGFydEdhbWVSZXNwb25zZRgCIAEoCzIYLkJhaUNhb1N0YXJ0R2FtZVJlc3Bv",
            "bnNlEjMKFGJhaUNhb1Jlc3VsdFJlc3BvbnNlGAMgASgLMhUuQmFpQ2FvUmVz",
            "dWx0UmVzcG9uc2USLQoRYmFpQ2FvTW92ZU1lc3NhZ2UYBCABKAsyEi5CYWlD",
            "YW9Nb3ZlTWVzc2FnZRI3ChZiYWlDYW9TdG9wR2FtZVJlc3BvbnNlGAUgASgL",
            "MhcuQmFpQ2FvU3RvcEdhbWVSZXNwb25zZRI1ChViYWlDYW9Kb2luUm9vbVN1",
            "Y2Nlc3MYBiABKAsyFi5CYWlDYW9Kb2luUm9vbVN1Y2Nlc3MSOwoYYmFpQ2Fv",
            "R2FtZVBsYXlpbmdNZXNzYWdlGAcgASgLMhkuQmFpQ2FvR2FtZVBsYXlpbmdN",
            "ZXNzYWdlQlIKGnZuLm5jdC5uY3RjYXJkZ2FtZS5tZXNzYWdlQhRCYWlDYW9N",
            "ZXNzYWdlRmFjdG9yecI+HQoTY29tLm5jdC5ucGxheS5wcm90bxIGYmFpY2Fv"));
      // The library calls this delegate with the fully built root descriptor. It must publish the
      // descriptor before it reads Descriptor.MessageTypes, because that property reads the field
      // set on the next line.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the first top-level message in the descriptor data. Indices 0 to 7 follow
        // declaration order, so inserting a message type shifts every later index.
        internal__static_BaiCaoSetBetMoney__Descriptor = Descriptor.MessageTypes[0];
        // The property names are paired with the descriptor's fields by position. This message has
        // four fields, so Money, UserId, IsSuccess and Text must appear in the same order as in
        // the schema.
        internal__static_BaiCaoSetBetMoney__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoSetBetMoney, global::BaiCaoSetBetMoney.Builder>(internal__static_BaiCaoSetBetMoney__Descriptor,
                new string[] { "Money", "UserId", "IsSuccess", "Text", });
        internal__static_BaiCaoStartGameResponse__Descriptor = Descriptor.MessageTypes[1];
        internal__static_BaiCaoStartGameResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoStartGameResponse, global::BaiCaoStartGameResponse.Builder>(internal__static_BaiCaoStartGameResponse__Descriptor,
                new string[] { "TotalMoney", "TimeLimit", "CardNum", "Player", });
        // NestedTypes[0] is Player, the only nested type declared inside BaiCaoStartGameResponse.
        // The other Player types are resolved the same way under their own parents.
        internal__static_BaiCaoStartGameResponse_Player__Descriptor = internal__static_BaiCaoStartGameResponse__Descriptor.NestedTypes[0];
        internal__static_BaiCaoStartGameResponse_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoStartGameResponse.Types.Player, global::BaiCaoStartGameResponse.Types.Player.Builder>(internal__static_BaiCaoStartGameResponse_Player__Descriptor,
                new string[] { "UserId", "IsPlay", });
        internal__static_BaiCaoResultResponse__Descriptor = Descriptor.MessageTypes[2];
        internal__static_BaiCaoResultResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoResultResponse, global::BaiCaoResultResponse.Builder>(internal__static_BaiCaoResultResponse__Descriptor,
                new string[] { "UserId", "ResultNum", "ResultString", });
        internal__static_BaiCaoJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[3];
        internal__static_BaiCaoJoinRoomSuccess__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoJoinRoomSuccess, global::BaiCaoJoinRoomSuccess.Builder>(internal__static_BaiCaoJoinRoomSuccess__Descriptor,
                new string[] { "Player", });
        internal__static_BaiCaoJoinRoomSuccess_Player__Descriptor = internal__static_BaiCaoJoinRoomSuccess__Descriptor.NestedTypes[0];
        internal__static_BaiCaoJoinRoomSuccess_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoJoinRoomSuccess.Types.Player, global::BaiCaoJoinRoomSuccess.Types.Player.Builder>(internal__static_BaiCaoJoinRoomSuccess_Player__Descriptor,
                new string[] { "UserId", "Money", });
        internal__static_BaiCaoStopGameResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_BaiCaoStopGameResponse__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoStopGameResponse, global::BaiCaoStopGameResponse.Builder>(internal__static_BaiCaoStopGameResponse__Descriptor,
                new string[] { "Player", });
        internal__static_BaiCaoStopGameResponse_Player__Descriptor = internal__static_BaiCaoStopGameResponse__Descriptor.NestedTypes[0];
        // The seven names cover every field of the stop-game Player, including RankPlayer, an enum
        // field whose type comes from the define dependency.
        internal__static_BaiCaoStopGameResponse_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoStopGameResponse.Types.Player, global::BaiCaoStopGameResponse.Types.Player.Builder>(internal__static_BaiCaoStopGameResponse_Player__Descriptor,
                new string[] { "UserId", "Status", "ResultNum", "ResultString", "Exp", "Level", "RankPlayer", });
        internal__static_BaiCaoMoveMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_BaiCaoMoveMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoMoveMessage, global::BaiCaoMoveMessage.Builder>(internal__static_BaiCaoMoveMessage__Descriptor,
                new string[] { "UserId", "CardIndex", "ListCardId", });
        internal__static_BaiCaoGamePlayingMessage__Descriptor = Descriptor.MessageTypes[6];
        internal__static_BaiCaoGamePlayingMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoGamePlayingMessage, global::BaiCaoGamePlayingMessage.Builder>(internal__static_BaiCaoGamePlayingMessage__Descriptor,
                new string[] { "Player", "TimeRemain", "TimeLimit", });
        internal__static_BaiCaoGamePlayingMessage_Player__Descriptor = internal__static_BaiCaoGamePlayingMessage__Descriptor.NestedTypes[0];
        internal__static_BaiCaoGamePlayingMessage_Player__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::BaiCaoGamePlayingMessage.Types.Player, global::BaiCaoGamePlayingMessage.Types.Player.Builder>(internal__static_BaiCaoGamePlayingMessage_Player__Descriptor,
                new string[] { "UserId", "IsPlaying", "ListCardId", });
        // BaiCaoMessage is the last top-level type, at index 7. It wraps the other seven message
        // types.
        internal__static_BaiCaoMessage__Descriptor = Descriptor.MessageTypes[7];
        // The seven wrapper property names are listed in the wrapper's field order, which differs
        // from the order of the MessageTypes indices: BaiCaoMoveMessage comes fourth here but is
        // index 5 above.
        internal__static_BaiCaoMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.BaiCaoMessage, global::com.velretor.nplay.proto.BaiCaoMessage.Builder>(internal__static_BaiCaoMessage__Descriptor,
                new string[] { "BaiCaoSetBetMoney", "BaiCaoStartGameResponse", "BaiCaoResultResponse", "BaiCaoMoveMessage", "BaiCaoStopGameResponse", "BaiCaoJoinRoomSuccess", "BaiCaoGamePlayingMessage", });
        // The registry returned at the end lets the library interpret extension options found in
        // the descriptor data, such as the C# options.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // Registers this file's own extensions first. Its body is empty, so in practice only the
        // two dependency registrations add entries.
        RegisterAllExtensions(registry);
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // The define dependency also registers into the same registry, so any extensions it
        // declares can be resolved here too.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // Builds the FileDescriptor from the bytes and links it against the dependency descriptors.
      // It then calls the assigner with the result. The dependency order in the array has to match
      // the order in which the descriptor data lists its imports.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, 
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Has an empty body, so it adds nothing to the registry it receives. Callers can still pass a
    /// registry to every file's RegisterAllExtensions in the same way, and the static constructor
    /// calls it for that reason.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}
#endregion Designer generated code
