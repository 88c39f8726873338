/*
 * Builds, once per process, the protocol buffer file descriptor for a set of card-game messages
 * and keeps handles to it for the message classes. The static constructor turns an embedded Base64
 * string into descriptor bytes and passes them to the library together with the descriptors this
 * file depends on. The library then calls back into an assigner that stores the root descriptor,
 * fetches each message and nested Player descriptor by position, and builds a reflection accessor
 * table for each one. The callback finally returns an extension registry filled by this file and
 * its dependencies.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {
  
  /// <summary>
  /// The debugger attribute makes debuggers step over this class, so stepping through message code
  /// does not stop in the descriptor setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class caorua {
  
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair stays null until the static constructor's assigner
    /// has run, so it must only be read through code that has already triggered that constructor.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CaoRuaSetBetMoney__Descriptor;
    /// <summary>
    /// The accessor table links the descriptor's fields to the properties of the message and its
    /// Builder. The library uses it for reflective field access.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaSetBetMoney, CaoRuaSetBetMoney.Builder> internal__static_CaoRuaSetBetMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaStartGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaStartGameResponse, CaoRuaStartGameResponse.Builder> internal__static_CaoRuaStartGameResponse__FieldAccessorTable;
    /// <summary>
    /// The nested Player types get their own descriptor and table pairs, taken from the parent's
    /// nested types rather than from the file's top-level list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CaoRuaStartGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaStartGameResponse.Types.Player, CaoRuaStartGameResponse.Types.Player.Builder> internal__static_CaoRuaStartGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaResultResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaResultResponse, CaoRuaResultResponse.Builder> internal__static_CaoRuaResultResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaJoinRoomSuccess, CaoRuaJoinRoomSuccess.Builder> internal__static_CaoRuaJoinRoomSuccess__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaJoinRoomSuccess_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaJoinRoomSuccess.Types.Player, CaoRuaJoinRoomSuccess.Types.Player.Builder> internal__static_CaoRuaJoinRoomSuccess_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaStopGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaStopGameResponse, CaoRuaStopGameResponse.Builder> internal__static_CaoRuaStopGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaStopGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaStopGameResponse.Types.Player, CaoRuaStopGameResponse.Types.Player.Builder> internal__static_CaoRuaStopGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaMoveMessage, CaoRuaMoveMessage.Builder> internal__static_CaoRuaMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaGamePlayingMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaGamePlayingMessage, CaoRuaGamePlayingMessage.Builder> internal__static_CaoRuaGamePlayingMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_CaoRuaGamePlayingMessage_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaGamePlayingMessage.Types.Player, CaoRuaGamePlayingMessage.Types.Player.Builder> internal__static_CaoRuaGamePlayingMessage_Player__FieldAccessorTable;
    /// <summary>
    /// This is the last top-level message, at index 7. It holds one field for each of the other
    /// top-level message kinds.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_CaoRuaMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<CaoRuaMessage, CaoRuaMessage.Builder> internal__static_CaoRuaMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property from outside triggers the static constructor first, so callers get the
    /// finished descriptor. Inside the assigner it only works after `descriptor` has been set.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This is set exactly once, by the assigner callback, and is never reassigned.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// C# runs this static constructor once, before the first use of any static member. All
    /// initialisation therefore happens lazily and on a single thread under the runtime's
    /// type-initialisation lock.
    /// </summary>
    static caorua() {
      // The Base64 text decodes to the serialized descriptor that the library parses. Any change
      // to the string must keep the message order that the indexes below depend on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxjYW9ydWEucHJvdG8aJGdvb2dsZS9wcm90b2J1Zi9jc2hhcnBfb3B0aW9ucy5wcm90bxoMZGVm",
            "aW5lLnByb3RvIlMKEUNhb1J1YVNldEJldE1vbmV5Eg0KBW1vbmV5GAEgASgFEg4KBnVzZXJJZBgC",
            "IAEoBRIRCglpc1N1Y2Nlc3MYAyABKAgSDAoEdGV4dBgEIAEoCSKsAQoXQ2FvUnVhU3RhcnRHYW1l",
            "UmVzcG9uc2USEgoKdG90YWxNb25leRgBIAIoBRIRCgl0aW1lTGltaXQYAiACKAUSDwoHY2FyZE51",
            "bRgDIAIoBRIvCgZwbGF5ZXIYBCADKAoyHy5DYW9SdWFTdGFydEdhbWVSZXNwb25zZS5QbGF5ZXIa",
            "KAoGUGxheWVyEg4KBnVzZXJJZBgFIAIoBRIOCgZpc1BsYXkYBiACKAgiTwoUQ2FvUnVhUmVzdWx0",
            "UmVzcG9uc2USDgoGdXNlcklkGAEgAigFEhEKCXJlc3VsdE51bRgCIAIoBRIUCgxyZXN1bHRTdHJp",
            "bmcYAyACKAkibwoVQ2FvUnVhSm9pblJvb21TdWNjZXNzEi0KBnBsYXllchgBIAMoCjIdLkNhb1J1",
            "YUpvaW5Sb29tU3VjY2Vzcy5QbGF5ZXIaJwoGUGxheWVyEg4KBnVzZXJJZBgCIAIoBRINCgVtb25l",
            "eRgDIAIoBSLeAQoWQ2FvUnVhU3RvcEdhbWVSZXNwb25zZRIuCgZwbGF5ZXIYASADKAoyHi5DYW9S",
            "dWFTdG9wR2FtZVJlc3BvbnNlLlBsYXllchqTAQoGUGxheWVyEg4KBnVzZXJJZBgCIAIoBRIOCgZz",
            "dGF0dXMYAyACKAUSEQoJcmVzdWx0TnVtGAQgAigFEhQKDHJlc3VsdFN0cmluZxgFIAIoCRILCgNl",
            "eHAYBiACKAUSDQoFbGV2ZWwYByACKAUSJAoKcmFua1BsYXllchgIIAEoDjIQLkVudW1Vc2VyUmFu",
            "a1dpbiJKChFDYW9SdWFNb3ZlTWVzc2FnZRIOCgZ1c2VySWQYASACKAUSEQoJY2FyZEluZGV4GAIg",
            "ASgFEhIKCmxpc3RDYXJkSWQYAyADKAUitAEKGENhb1J1YUdhbWVQbGF5aW5nTWVzc2FnZRIwCgZw",
            "bGF5ZXIYASADKAoyIC5DYW9SdWFHYW1lUGxheWluZ01lc3NhZ2UuUGxheWVyEhIKCnRpbWVSZW1h",
            "aW4YBSACKAUSEQoJdGltZUxpbWl0GAYgAigFGj8KBlBsYXllchIOCgZ1c2VySWQYAiACKAUSEQoJ",
            "aXNQbGF5aW5nGAMgAigIEhIKCmxpc3RDYXJkSWQYBCADKAUiigMKDUNhb1J1YU1lc3NhZ2USLQoR",
            "Y2FvUnVhU2V0QmV0TW9uZXkYASABKAsyEi5DYW9SdWFTZXRCZXRNb25leRI5ChdjYW9SdWFTdGFy",
            "dEdhbWVSZXNwb25zZRgCIAEoCzIYLkNhb1J1YVN0YXJ0R2FtZVJlc3BvbnNlEjMKFGNhb1J1YVJl",
            "c3VsdFJlc3BvbnNlGAMgASgLMhUuQ2FvUnVhUmVzdWx0UmVzcG9uc2USLQoRY2FvUnVhTW92ZU1l",
            "c3NhZ2UYBCABKAsyEi5DYW9SdWFNb3ZlTWVzc2FnZRI3ChZjYW9SdWFTdG9wR2FtZVJlc3BvbnNl",
            "GAUgASgLMhcuQ2FvUnVhU3RvcEdhbWVSZXNwb25zZRI1ChVjYW9SdWFKb2luUm9vbVN1Y2Nlc3MY",
            "BiABKAsyFi5DYW9SdWFKb2luUm9vbVN1Y2Nlc3MSOwoYY2FvUnVhR2FtZVBsYXlpbmdNZXNzYWdl",
            "GAcgASgLMhkuQ2FvUnVhR2FtZVBsYXlpbmdNZXNzYWdlQlIKGnZuLm5jdC5uY3RjYXJkZ2FtZS5t",
            "ZXNzYWdlQhRDYW9SdWFNZXNzYWdlRmFjdG9yecI+HQoTY29tLm5jdC5ucGxheS5wcm90bxIGY2Fv",
            "cnVh"));
      // The library calls this delegate after it has built the FileDescriptor from the bytes and
      // dependencies. It is the only place where the static fields above get their values.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first: the lines below read `Descriptor`, which would still
        // return null and throw on `.MessageTypes` if this were moved later.
        descriptor = root;
        // The indexes 0 to 7 follow the order in which messages appear in the descriptor. A
        // shifted index would attach the wrong descriptor to a type, and the accessor table would
        // then fail or map the wrong fields.
        internal__static_CaoRuaSetBetMoney__Descriptor = Descriptor.MessageTypes[0];
        // The name array gives one property name per field, in field order. Here, for example, the
        // four names Money, UserId, IsSuccess and Text line up with the descriptor's four fields.
        // A missing or misspelled name breaks reflection for that message.
        internal__static_CaoRuaSetBetMoney__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaSetBetMoney, CaoRuaSetBetMoney.Builder>(internal__static_CaoRuaSetBetMoney__Descriptor,
                new string[] { "Money", "UserId", "IsSuccess", "Text", });
        internal__static_CaoRuaStartGameResponse__Descriptor = Descriptor.MessageTypes[1];
        internal__static_CaoRuaStartGameResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaStartGameResponse, CaoRuaStartGameResponse.Builder>(internal__static_CaoRuaStartGameResponse__Descriptor,
                new string[] { "TotalMoney", "TimeLimit", "CardNum", "Player", });
        // NestedTypes[0] is the only nested type used for each parent, the Player message. Its
        // descriptor is read from the parent's descriptor, which was assigned one step earlier.
        internal__static_CaoRuaStartGameResponse_Player__Descriptor = internal__static_CaoRuaStartGameResponse__Descriptor.NestedTypes[0];
        internal__static_CaoRuaStartGameResponse_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaStartGameResponse.Types.Player, CaoRuaStartGameResponse.Types.Player.Builder>(internal__static_CaoRuaStartGameResponse_Player__Descriptor,
                new string[] { "UserId", "IsPlay", });
        internal__static_CaoRuaResultResponse__Descriptor = Descriptor.MessageTypes[2];
        internal__static_CaoRuaResultResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaResultResponse, CaoRuaResultResponse.Builder>(internal__static_CaoRuaResultResponse__Descriptor,
                new string[] { "UserId", "ResultNum", "ResultString", });
        internal__static_CaoRuaJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[3];
        internal__static_CaoRuaJoinRoomSuccess__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaJoinRoomSuccess, CaoRuaJoinRoomSuccess.Builder>(internal__static_CaoRuaJoinRoomSuccess__Descriptor,
                new string[] { "Player", });
        internal__static_CaoRuaJoinRoomSuccess_Player__Descriptor = internal__static_CaoRuaJoinRoomSuccess__Descriptor.NestedTypes[0];
        internal__static_CaoRuaJoinRoomSuccess_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaJoinRoomSuccess.Types.Player, CaoRuaJoinRoomSuccess.Types.Player.Builder>(internal__static_CaoRuaJoinRoomSuccess_Player__Descriptor,
                new string[] { "UserId", "Money", });
        internal__static_CaoRuaStopGameResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_CaoRuaStopGameResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaStopGameResponse, CaoRuaStopGameResponse.Builder>(internal__static_CaoRuaStopGameResponse__Descriptor,
                new string[] { "Player", });
        internal__static_CaoRuaStopGameResponse_Player__Descriptor = internal__static_CaoRuaStopGameResponse__Descriptor.NestedTypes[0];
        internal__static_CaoRuaStopGameResponse_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaStopGameResponse.Types.Player, CaoRuaStopGameResponse.Types.Player.Builder>(internal__static_CaoRuaStopGameResponse_Player__Descriptor,
                new string[] { "UserId", "Status", "ResultNum", "ResultString", "Exp", "Level", "RankPlayer", });
        internal__static_CaoRuaMoveMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_CaoRuaMoveMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaMoveMessage, CaoRuaMoveMessage.Builder>(internal__static_CaoRuaMoveMessage__Descriptor,
                new string[] { "UserId", "CardIndex", "ListCardId", });
        internal__static_CaoRuaGamePlayingMessage__Descriptor = Descriptor.MessageTypes[6];
        internal__static_CaoRuaGamePlayingMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaGamePlayingMessage, CaoRuaGamePlayingMessage.Builder>(internal__static_CaoRuaGamePlayingMessage__Descriptor,
                new string[] { "Player", "TimeRemain", "TimeLimit", });
        internal__static_CaoRuaGamePlayingMessage_Player__Descriptor = internal__static_CaoRuaGamePlayingMessage__Descriptor.NestedTypes[0];
        internal__static_CaoRuaGamePlayingMessage_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaGamePlayingMessage.Types.Player, CaoRuaGamePlayingMessage.Types.Player.Builder>(internal__static_CaoRuaGamePlayingMessage_Player__Descriptor,
                new string[] { "UserId", "IsPlaying", "ListCardId", });
        // Each of the seven names on the next lines is a property holding one of the earlier
        // message types. This table can only be built because those types' descriptors already
        // exist.
        internal__static_CaoRuaMessage__Descriptor = Descriptor.MessageTypes[7];
        internal__static_CaoRuaMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CaoRuaMessage, CaoRuaMessage.Builder>(internal__static_CaoRuaMessage__Descriptor,
                new string[] { "CaoRuaSetBetMoney", "CaoRuaStartGameResponse", "CaoRuaResultResponse", "CaoRuaMoveMessage", "CaoRuaStopGameResponse", "CaoRuaJoinRoomSuccess", "CaoRuaGamePlayingMessage", });
        // A fresh registry is created on each call of the assigner, and this file never keeps a
        // reference to it.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        // This file's own RegisterAllExtensions is empty, so this call adds nothing. The entries
        // in the registry come from the two dependency calls that follow.
        RegisterAllExtensions(registry);
        // The dependencies register their extensions so that the library can read extension
        // options stored in the descriptor data when it gets the registry back.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array must match the imports recorded in the descriptor bytes. Both
      // dependency Descriptor properties are read here, which runs their own static constructors
      // before this file is built.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor,
          global::com.velretor.nplay.proto.define.Descriptor,
          }, assigner);
    }
    #endregion
    
    #region Extensions
    /// <summary>
    /// The body is empty, so calling this has no effect on the registry. It keeps the same
    /// registration entry point that is called on the dependency classes above.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
  }
  
}

#endregion Designer generated code
