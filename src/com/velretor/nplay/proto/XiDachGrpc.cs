/*
 * Defines the protocol buffer message classes for the XiDach card game and the static holder that
 * loads their schema. The xidach class decodes an embedded serialized file descriptor in its
 * static constructor and links it to its CSharpOptions and define dependencies. It then fills one
 * descriptor and one field accessor table per message type, by position in the schema. Several
 * message classes read xidach.Descriptor in their static constructors, so the schema is loaded
 * before those types are used. XiDachMessage is an envelope of eleven optional sub-messages, and
 * each class's IsInitialized reports whether its required fields, and those of nested messages,
 * are set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// Holds the file-level descriptor plus one descriptor and accessor table per message. All are
  /// static and are written once, by the assigner in the static constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class xidach {

    #region Extension registration
    /// <summary>
    /// The body is empty, so calling it leaves the registry unchanged. The static constructor still
    /// calls it alongside the dependencies' registration.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Each descriptor and accessor-table pair below belongs to one message type. The pairs stay
    /// null until the assigner in the static constructor sets them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiDachSetBetMoney__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachSetBetMoney, global::com.velretor.nplay.proto.XiDachSetBetMoney.Builder> internal__static_XiDachSetBetMoney__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachStartGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStartGameResponse, global::com.velretor.nplay.proto.XiDachStartGameResponse.Builder> internal__static_XiDachStartGameResponse__FieldAccessorTable;
    /// <summary>
    /// The start response's nested Player gets its own pair, taken from the parent's NestedTypes
    /// rather than the file's top-level message list.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiDachStartGameResponse_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player, global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player.Builder> internal__static_XiDachStartGameResponse_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachResultResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachResultResponse, global::com.velretor.nplay.proto.XiDachResultResponse.Builder> internal__static_XiDachResultResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachJoinRoomSuccess__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachJoinRoomSuccess, global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Builder> internal__static_XiDachJoinRoomSuccess__FieldAccessorTable;
    /// <summary>
    /// The join message's nested Player also gets its own pair, which is distinct from the start
    /// response's Player even though both share the name.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiDachJoinRoomSuccess_Player__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player, global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player.Builder> internal__static_XiDachJoinRoomSuccess_Player__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachStopGameResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStopGameResponse, global::com.velretor.nplay.proto.XiDachStopGameResponse.Builder> internal__static_XiDachStopGameResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachMoveMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachMoveMessage, global::com.velretor.nplay.proto.XiDachMoveMessage.Builder> internal__static_XiDachMoveMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachDrawCardResponse__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachDrawCardResponse, global::com.velretor.nplay.proto.XiDachDrawCardResponse.Builder> internal__static_XiDachDrawCardResponse__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachGamePlayingMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachGamePlayingMessage, global::com.velretor.nplay.proto.XiDachGamePlayingMessage.Builder> internal__static_XiDachGamePlayingMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachSkipTurn__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachSkipTurn, global::com.velretor.nplay.proto.XiDachSkipTurn.Builder> internal__static_XiDachSkipTurn__FieldAccessorTable;
    /// <summary>
    /// XiDachPlayer is a top-level type that is reused as the element of the game-playing and
    /// show-card player lists.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiDachPlayer__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachPlayer, global::com.velretor.nplay.proto.XiDachPlayer.Builder> internal__static_XiDachPlayer__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachCheckCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachCheckCard, global::com.velretor.nplay.proto.XiDachCheckCard.Builder> internal__static_XiDachCheckCard__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_XiDachShowCard__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachShowCard, global::com.velretor.nplay.proto.XiDachShowCard.Builder> internal__static_XiDachShowCard__FieldAccessorTable;
    /// <summary>
    /// The envelope's pair is filled last, from position 12 in the schema.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_XiDachMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachMessage, global::com.velretor.nplay.proto.XiDachMessage.Builder> internal__static_XiDachMessage__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Returns the file descriptor stored by the assigner. The message classes read this property
    /// so that reading it triggers the static constructor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set inside the assigner callback, not directly by the constructor body.
    /// </summary>
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before first use of any xidach member. It turns the Base64 text into descriptor
    /// bytes, then passes them, the dependency descriptors and the assigner to
    /// InternalBuildGeneratedFileFrom, which calls the assigner with the built root.
    /// </summary>
    static xidach() {
      // Serialized schema for every message in this file. The assigner reads message types by
      // position, so this data and the classes below must describe the same messages in the same
      // order.
      byte[] descriptorData = global::System.Convert.FromBase64String("Cgx4aWRhY2gucHJvdG8aJGdvb2dsZS9wcm90b2J1Zi9jc2hhcnBfb3B0aW9ucy5wcm90bxoMZGVmaW5lLnByb3RvIlMKEVhpRGFjaFNldEJldE1vbmV5Eg0KBW1vbmV5GAEgASgFEg4KBnVzZXJJZBgCIAEoBRIRCglpc1N1Y2Nlc3MYAyABKAgSDAoEdGV4dBgEIAEoCSKvAQoXWGlEYWNoU3RhcnRHYW1lUmVzcG9uc2USFQoNY3VycmVudFVzZXJJZBgBIAEoBRIRCgl0aW1lTGltaXQYAiACKAUSDwoHY2FyZE51bRgDIAIoBRIvCgZwbGF5ZXIYBCADKAoyHy5YaURhY2hTdGFydEdhbWVSZXNwb25zZS5QbGF5ZXIaKAoGUGxheWVyEg4KBnVzZXJJZBgFIAIoBRIOCgZpc1BsYXkYBiACKAgiTwoUWGlEYWNoUmVzdWx0UmVzcG9uc2USDgoGdXNlcklkGAEgAigFEhEKCXJlc3VsdE51bRgCIAIoBRIUCgxyZXN1bHRTdHJpbmcYAyACKAkibwoVWGlEYWNoSm9pblJvb21TdWNjZXNzEi0KBnBsYXllchgBIAMoCjIdLlhpRGFjaEpvaW5Sb29tU3VjY2Vzcy5QbGF5ZXIaJwoGUGxheWVyEg4KBnVzZXJJZBgCIAIoBRINCgVtb25leRgDIAIoBSK3AQoWWGlEYWNoU3RvcEdhbWVSZXNwb25zZRIOCgZ1c2VySWQYASACKAUSDgoGc3RhdHVzGAIgASgFEhEKCXJlc3VsdE51bRgDIAEoBRIUCgxyZXN1bHRTdHJpbmcYBCABKAkSCwoDZXhwGAUgASgFEg0KBWxldmVsGAYgASgFEhIKCmxpc3RDYXJkSWQYByADKAUSJAoKcmFua1BsYXllchgIIAEoDjIQLkVudW1Vc2VyUmFua1dpbiJKChFYaURhY2hNb3ZlTWVzc2FnZRIOCgZ1c2VySWQYASACKAUSEQoJY2FyZEluZGV4GAIgASgFEhIKCmxpc3RDYXJkSWQYAyADKAUiOAoWWGlEYWNoRHJhd0NhcmRSZXNwb25zZRIOCgZ1c2VySWQYASACKAUSDgoGY2FyZElkGAIgASgFIpEBChhYaURhY2hHYW1lUGxheWluZ01lc3NhZ2USEgoKdGltZVJlbWFpbhgBIAIoBRIRCgl0aW1lTGltaXQYAiACKAUSFAoMcGxheWVyTW92ZUlkGAMgAigFEhUKDWN1cnJlbnRVc2VySWQYBCACKAUSIQoKbGlzdFBsYXllchgFIAMoCzINLlhpRGFjaFBsYXllciI7Cg5YaURhY2hTa2lwVHVybhIVCg1jdXJyZW50VXNlcklkGAEgAigFEhIKCm5leHRVc2VySWQYAiACKAUifgoMWGlEYWNoUGxheWVyEhAKCHBsYXllcklkGAEgAigFEg4KBnN0YXR1cxgCIAEoBRIRCglyZXN1bHROdW0YAyABKAUSFAoMcmVzdWx0U3RyaW5nGAQgASgJEhIKCmxpc3RDYXJkSWQYBSADKAUSDwoHdHlwZVdpbhgGIAEoBSK5AQoPWGlEYWNoQ2hlY2tDYXJkEhEKBnVzZXJJZBgBIAIoBToBMBIOCgZzdGF0dXMYAiABKAUSEQoJcmVzdWx0TnVtGAMgASgFEhQKDHJlc3VsdFN0cmluZxgEIAEoCRILCgNleHAYBSABKAUSDQoFbGV2ZWwYBiABKAUSEgoKbGlzdENhcmRJZBgHIAMoBRIPCgd0eXBlV2luGAggASgFEhkKCmlzQ2hlY2tBbGwYCSABKAg6BWZhbHNlIjMKDlhpRGFjaFNob3dDYXJkEiEKCmxpc3RQbGF5ZXIYASADKAsyDS5YaURhY2hQbGF5ZXIiwAQKDVhpRGFjaE1lc3NhZ2USLQoReGlEYWNoU2V0QmV0TW9uZXkYASABKAsyEi5YaURhY2hTZXRCZXRNb25leRI5Chd4aURhY2hTdGFydEdhbWVSZXNwb25zZRgCIAEoCzIYLlhpRGFjaFN0YXJ0R2FtZVJlc3BvbnNlEjMKFHhpRGFjaFJlc3VsdFJlc3BvbnNlGAMgASgLMhUuWGlEYWNoUmVzdWx0UmVzcG9uc2USLQoReGlEYWNoTW92ZU1lc3NhZ2UYBCABKAsyEi5YaURhY2hNb3ZlTWVzc2FnZRI3ChZ4aURhY2hTdG9wR2FtZVJlc3BvbnNlGAUgASgLMhcuWGlEYWNoU3RvcEdhbWVSZXNwb25zZRI1ChV4aURhY2hKb2luUm9vbVN1Y2Nlc3MYBiABKAsyFi5YaURhY2hKb2luUm9vbVN1Y2Nlc3MSOwoYeGlEYWNoR2FtZVBsYXlpbmdNZXNzYWdlGAcgASgLMhkuWGlEYWNoR2FtZVBsYXlpbmdNZXNzYWdlEicKDnhpRGFjaFNraXBUdXJuGAggASgLMg8uWGlEYWNoU2tpcFR1cm4SNwoWeGlEYWNoRHJhd0NhcmRSZXNwb25zZRgJIAEoCzIXLlhpRGFjaERyYXdDYXJkUmVzcG9uc2USKQoPeGlEYWNoQ2hlY2tDYXJkGAogASgLMhAuWGlEYWNoQ2hlY2tDYXJkEicKDnhpRGFjaFNob3dDYXJkGAsgASgLMg8uWGlEYWNoU2hvd0NhcmRCUgoadm4ubmN0Lm5jdGNhcmRnYW1lLm1lc3NhZ2VCFFhpRGFjaE1lc3NhZ2VGYWN0b3J5wj4dChNjb20ubmN0Lm5wbGF5LnByb3RvEgZ4aWRhY2g=");
      // The root is stored first so that the Descriptor property works inside the callback. Then
      // Descriptor.MessageTypes is indexed in schema order, from 0 for XiDachSetBetMoney to 12 for
      // XiDachMessage. Reordering messages in the schema would bind a class to the wrong
      // descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_XiDachSetBetMoney__Descriptor = Descriptor.MessageTypes[0];
        // Each accessor table pairs a message and its builder with the property names of its
        // fields, given in the schema's field order. Here that order is Money, UserId, IsSuccess
        // and Text, which differs from the order the properties are declared in.
        internal__static_XiDachSetBetMoney__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachSetBetMoney, global::com.velretor.nplay.proto.XiDachSetBetMoney.Builder>(internal__static_XiDachSetBetMoney__Descriptor,
                new string[] { "Money", "UserId", "IsSuccess", "Text", });
        // Position 1 is the start response, whose Player names list the repeated nested field.
        internal__static_XiDachStartGameResponse__Descriptor = Descriptor.MessageTypes[1];
        internal__static_XiDachStartGameResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStartGameResponse, global::com.velretor.nplay.proto.XiDachStartGameResponse.Builder>(internal__static_XiDachStartGameResponse__Descriptor,
                new string[] { "CurrentUserId", "TimeLimit", "CardNum", "Player", });
        // Nested types come from the parent descriptor's NestedTypes, where index 0 is the start
        // response's Player.
        internal__static_XiDachStartGameResponse_Player__Descriptor = internal__static_XiDachStartGameResponse__Descriptor.NestedTypes[0];
        internal__static_XiDachStartGameResponse_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player, global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player.Builder>(internal__static_XiDachStartGameResponse_Player__Descriptor,
                new string[] { "UserId", "IsPlay", });
        // Position 2 is the result response with its three fields.
        internal__static_XiDachResultResponse__Descriptor = Descriptor.MessageTypes[2];
        internal__static_XiDachResultResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachResultResponse, global::com.velretor.nplay.proto.XiDachResultResponse.Builder>(internal__static_XiDachResultResponse__Descriptor,
                new string[] { "UserId", "ResultNum", "ResultString", });
        // Position 3 is the join message, whose only field is the repeated Player list.
        internal__static_XiDachJoinRoomSuccess__Descriptor = Descriptor.MessageTypes[3];
        internal__static_XiDachJoinRoomSuccess__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachJoinRoomSuccess, global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Builder>(internal__static_XiDachJoinRoomSuccess__Descriptor,
                new string[] { "Player", });
        // This Player is the join message's nested type, with UserId and Money instead of UserId
        // and IsPlay.
        internal__static_XiDachJoinRoomSuccess_Player__Descriptor = internal__static_XiDachJoinRoomSuccess__Descriptor.NestedTypes[0];
        internal__static_XiDachJoinRoomSuccess_Player__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player, global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player.Builder>(internal__static_XiDachJoinRoomSuccess_Player__Descriptor,
                new string[] { "UserId", "Money", });
        // The stop response lists eight field names, ending with the card id list and the rank
        // enum.
        internal__static_XiDachStopGameResponse__Descriptor = Descriptor.MessageTypes[4];
        internal__static_XiDachStopGameResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachStopGameResponse, global::com.velretor.nplay.proto.XiDachStopGameResponse.Builder>(internal__static_XiDachStopGameResponse__Descriptor,
                new string[] { "UserId", "Status", "ResultNum", "ResultString", "Exp", "Level", "ListCardId", "RankPlayer", });
        // Position 5 is the move message.
        internal__static_XiDachMoveMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_XiDachMoveMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachMoveMessage, global::com.velretor.nplay.proto.XiDachMoveMessage.Builder>(internal__static_XiDachMoveMessage__Descriptor,
                new string[] { "UserId", "CardIndex", "ListCardId", });
        // Position 6 is the draw response.
        internal__static_XiDachDrawCardResponse__Descriptor = Descriptor.MessageTypes[6];
        internal__static_XiDachDrawCardResponse__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachDrawCardResponse, global::com.velretor.nplay.proto.XiDachDrawCardResponse.Builder>(internal__static_XiDachDrawCardResponse__Descriptor,
                new string[] { "UserId", "CardId", });
        // Position 7 is the game-playing message, whose last field is the XiDachPlayer list.
        internal__static_XiDachGamePlayingMessage__Descriptor = Descriptor.MessageTypes[7];
        internal__static_XiDachGamePlayingMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachGamePlayingMessage, global::com.velretor.nplay.proto.XiDachGamePlayingMessage.Builder>(internal__static_XiDachGamePlayingMessage__Descriptor,
                new string[] { "TimeRemain", "TimeLimit", "PlayerMoveId", "CurrentUserId", "ListPlayer", });
        // Position 8 is skip turn.
        internal__static_XiDachSkipTurn__Descriptor = Descriptor.MessageTypes[8];
        internal__static_XiDachSkipTurn__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachSkipTurn, global::com.velretor.nplay.proto.XiDachSkipTurn.Builder>(internal__static_XiDachSkipTurn__Descriptor,
                new string[] { "CurrentUserId", "NextUserId", });
        // XiDachPlayer sits at position 9, between skip turn and check card. The messages at
        // positions 7 and 11 refer to it.
        internal__static_XiDachPlayer__Descriptor = Descriptor.MessageTypes[9];
        internal__static_XiDachPlayer__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachPlayer, global::com.velretor.nplay.proto.XiDachPlayer.Builder>(internal__static_XiDachPlayer__Descriptor,
                new string[] { "PlayerId", "Status", "ResultNum", "ResultString", "ListCardId", "TypeWin", });
        // Check card uses the stop response's first seven names plus TypeWin and IsCheckAll.
        internal__static_XiDachCheckCard__Descriptor = Descriptor.MessageTypes[10];
        internal__static_XiDachCheckCard__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachCheckCard, global::com.velretor.nplay.proto.XiDachCheckCard.Builder>(internal__static_XiDachCheckCard__Descriptor,
                new string[] { "UserId", "Status", "ResultNum", "ResultString", "Exp", "Level", "ListCardId", "TypeWin", "IsCheckAll", });
        // Position 11 is show card, whose single field is the XiDachPlayer list.
        internal__static_XiDachShowCard__Descriptor = Descriptor.MessageTypes[11];
        internal__static_XiDachShowCard__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachShowCard, global::com.velretor.nplay.proto.XiDachShowCard.Builder>(internal__static_XiDachShowCard__Descriptor,
                new string[] { "ListPlayer", });
        // The envelope's eleven names must match its sub-message properties exactly.
        internal__static_XiDachMessage__Descriptor = Descriptor.MessageTypes[12];
        internal__static_XiDachMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.XiDachMessage, global::com.velretor.nplay.proto.XiDachMessage.Builder>(internal__static_XiDachMessage__Descriptor,
                new string[] { "XiDachSetBetMoney", "XiDachStartGameResponse", "XiDachResultResponse", "XiDachMoveMessage", "XiDachStopGameResponse", "XiDachJoinRoomSuccess", "XiDachGamePlayingMessage", "XiDachSkipTurn", "XiDachDrawCardResponse", "XiDachCheckCard", "XiDachShowCard", });
        // The callback returns a registry that combines this file's empty registration with the
        // registrations of the CSharpOptions and define dependencies.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // Builds the file descriptor from the bytes, with the two dependency descriptors, then
      // invokes the assigner. Reading each dependency's Descriptor here loads that file first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor,
          global::com.velretor.nplay.proto.define.Descriptor,
          }, assigner);
    }
    #endregion

  }

    #region Messages
    public sealed partial class XiDachSetBetMoney : pb::GeneratedMessage<XiDachSetBetMoney, XiDachSetBetMoney.Builder> {
      /// <summary>
      /// The constructor is private, so outside code obtains instances through the builder or
      /// DefaultInstance.
      /// </summary>
      private XiDachSetBetMoney() { }
      /// <summary>
      /// The shared empty instance is made read-only. XiDachMessage returns it when its bet
      /// sub-message is unset.
      /// </summary>
      private static readonly XiDachSetBetMoney defaultInstance = new XiDachSetBetMoney().MakeReadOnly();

      public static XiDachSetBetMoney DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int Money {
        get { return money_; }
      }

      public bool IsSuccess {
        get { return isSuccess_; }
      }

      public string Text {
        get { return text_; }
      }

      /// <summary>
      /// Money and UserId are required. IsSuccess and Text are optional and do not affect the
      /// result.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasMoney) return false;
          if (!hasUserId) return false;
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
      }
      #endregion

      /// <summary>
      /// Reads xidach.Descriptor and discards the comparison, because only the read matters: it
      /// forces xidach's static constructor to run before this type is used.
      /// </summary>
      static XiDachSetBetMoney() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachStartGameResponse : pb::GeneratedMessage<XiDachStartGameResponse, XiDachStartGameResponse.Builder> {
      private XiDachStartGameResponse() { }
      private static readonly XiDachStartGameResponse defaultInstance = new XiDachStartGameResponse().MakeReadOnly();

      public static XiDachStartGameResponse DefaultInstance {
        get { return defaultInstance; }
      }

      public int CurrentUserId {
        get { return currentUserId_; }
      }

      public int TimeLimit {
        get { return timeLimit_; }
      }

      public int CardNum {
        get { return cardNum_; }
      }

      /// <summary>
      /// Returns the stored list itself. PlayerCount and GetPlayer read the same list, so valid
      /// indexes run from 0 to PlayerCount minus 1, and GetPlayer adds no bounds check of its own.
      /// </summary>
      public scg::IList<global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player> PlayerList {
        get { return player_; }
      }

      public int PlayerCount {
        get { return player_.Count; }
      }
      public global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player GetPlayer(int index) {
        return player_[index];
      }

      /// <summary>
      /// TimeLimit and CardNum are required, but CurrentUserId is not checked. Every player must
      /// also be initialized, so one player missing IsPlay makes the whole message uninitialized,
      /// while an empty list passes.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasTimeLimit) return false;
          if (!hasCardNum) return false;
          foreach (global::com.velretor.nplay.proto.XiDachStartGameResponse.Types.Player element in PlayerList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
        public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
          private Player() { }
          private static readonly Player defaultInstance = new Player().MakeReadOnly();

          public static Player DefaultInstance {
            get { return defaultInstance; }
          }

          public int UserId {
            get { return userId_; }
          }

          public bool IsPlay {
            get { return isPlay_; }
          }

          /// <summary>
          /// Both fields of a start-game player are required.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasUserId) return false;
              if (!hasIsPlay) return false;
              return true;
            }
          }
        }

      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachStartGameResponse() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachResultResponse : pb::GeneratedMessage<XiDachResultResponse, XiDachResultResponse.Builder> {
      private XiDachResultResponse() { }
      private static readonly XiDachResultResponse defaultInstance = new XiDachResultResponse().MakeReadOnly();

      public static XiDachResultResponse DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int ResultNum {
        get { return resultNum_; }
      }

      public string ResultString {
        get { return resultString_; }
      }

      /// <summary>
      /// All three fields are required, so a message missing any one of them reports false.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasUserId) return false;
          if (!hasResultNum) return false;
          if (!hasResultString) return false;
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachResultResponse() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachJoinRoomSuccess : pb::GeneratedMessage<XiDachJoinRoomSuccess, XiDachJoinRoomSuccess.Builder> {
      private XiDachJoinRoomSuccess() { }
      private static readonly XiDachJoinRoomSuccess defaultInstance = new XiDachJoinRoomSuccess().MakeReadOnly();

      public static XiDachJoinRoomSuccess DefaultInstance {
        get { return defaultInstance; }
      }

      /// <summary>
      /// Returns the stored list of joined players, which PlayerCount and GetPlayer also read.
      /// </summary>
      public scg::IList<global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player> PlayerList {
        get { return player_; }
      }

      public int PlayerCount {
        get { return player_.Count; }
      }
      public global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player GetPlayer(int index) {
        return player_[index];
      }

      /// <summary>
      /// The join message has no required fields of its own, so only the players are checked. With
      /// zero players this returns true.
      /// </summary>
      public override bool IsInitialized {
        get {
          foreach (global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.Types.Player element in PlayerList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
        public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
          private Player() { }
          private static readonly Player defaultInstance = new Player().MakeReadOnly();

          public static Player DefaultInstance {
            get { return defaultInstance; }
          }

          public int UserId {
            get { return userId_; }
          }

          public int Money {
            get { return money_; }
          }

          /// <summary>
          /// UserId and Money are both required for each joining player.
          /// </summary>
          public override bool IsInitialized {
            get {
              if (!hasUserId) return false;
              if (!hasMoney) return false;
              return true;
            }
          }
        }

      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachJoinRoomSuccess() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachStopGameResponse : pb::GeneratedMessage<XiDachStopGameResponse, XiDachStopGameResponse.Builder> {
      private XiDachStopGameResponse() { }
      private static readonly XiDachStopGameResponse defaultInstance = new XiDachStopGameResponse().MakeReadOnly();

      public static XiDachStopGameResponse DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int Status {
        get { return status_; }
      }

      public int ResultNum {
        get { return resultNum_; }
      }

      public string ResultString {
        get { return resultString_; }
      }

      public int Exp {
        get { return exp_; }
      }

      public int Level {
        get { return level_; }
      }

      /// <summary>
      /// The card ids form a repeated int field. GetListCardId(i) returns element i of the same
      /// list that ListCardIdCount counts.
      /// </summary>
      public scg::IList<int> ListCardIdList {
        get { return listCardId_; }
      }

      public int ListCardIdCount {
        get { return listCardId_.Count; }
      }
      public int GetListCardId(int index) {
        return listCardId_[index];
      }

      /// <summary>
      /// RankPlayer holds an EnumUserRankWin value rather than a raw int.
      /// </summary>
      public global::com.velretor.nplay.proto.EnumUserRankWin RankPlayer {
        get { return rankPlayer_; }
      }

      /// <summary>
      /// Only UserId is required. Every other field, including the card list and the rank, may be
      /// absent.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasUserId) return false;
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachStopGameResponse() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachMoveMessage : pb::GeneratedMessage<XiDachMoveMessage, XiDachMoveMessage.Builder> {
      private XiDachMoveMessage() { }
      private static readonly XiDachMoveMessage defaultInstance = new XiDachMoveMessage().MakeReadOnly();

      public static XiDachMoveMessage DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int CardIndex {
        get { return cardIndex_; }
      }

      public scg::IList<int> ListCardIdList {
        get { return listCardId_; }
      }

      public int ListCardIdCount {
        get { return listCardId_.Count; }
      }
      public int GetListCardId(int index) {
        return listCardId_[index];
      }

      /// <summary>
      /// Only UserId is required, so CardIndex and the card ids may be absent.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasUserId) return false;
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachMoveMessage() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachDrawCardResponse : pb::GeneratedMessage<XiDachDrawCardResponse, XiDachDrawCardResponse.Builder> {
      private XiDachDrawCardResponse() { }
      private static readonly XiDachDrawCardResponse defaultInstance = new XiDachDrawCardResponse().MakeReadOnly();

      public static XiDachDrawCardResponse DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int CardId {
        get { return cardId_; }
      }

      /// <summary>
      /// Only UserId is required, so a draw message without CardId still counts as initialized.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasUserId) return false;
          return true;
        }
      }

      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.Runtime.CompilerServices.CompilerGenerated()]
      public static partial class Types {
      }
      #endregion

      /// <summary>
      /// Performs the same descriptor-loading read as XiDachSetBetMoney.
      /// </summary>
      static XiDachDrawCardResponse() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    public sealed partial class XiDachGamePlayingMessage : pb::GeneratedMessage<XiDachGamePlayingMessage, XiDachGamePlayingMessage.Builder> {
      private XiDachGamePlayingMessage() { }
      private static readonly XiDachGamePlayingMessage defaultInstance = new XiDachGamePlayingMessage().MakeReadOnly();

      public static XiDachGamePlayingMessage DefaultInstance {
        get { return defaultInstance; }
      }

      public int TimeRemain {
        get { return timeRemain_; }
      }

      public int TimeLimit {
        get { return timeLimit_; }
      }

      public int PlayerMoveId {
        get { return playerMoveId_; }
      }

      public int CurrentUserId {
        get { return currentUserId_; }
      }

      /// <summary>
      /// The players are XiDachPlayer values, the same type that show card uses.
      /// </summary>
      public scg::IList<global::com.velretor.nplay.proto.XiDachPlayer> ListPlayerList {
        get { return listPlayer_; }
      }

      public int ListPlayerCount {
        get { return listPlayer_.Count; }
      }
      public global::com.velretor.nplay.proto.XiDachPlayer GetListPlayer(int index) {
        return listPlayer_[index];
      }

      /// <summary>
      /// All four int fields are required. Each player is then checked in turn, and the first
      /// player without a PlayerId ends the loop with false.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasTimeRemain) return false;
          if (!hasTimeLimit) return false;
          if (!hasPlayerMoveId) return false;
          if (!hasCurrentUserId) return false;
          foreach (global::com.velretor.nplay.proto.XiDachPlayer element in ListPlayerList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }
    }

    public sealed partial class XiDachSkipTurn : pb::GeneratedMessage<XiDachSkipTurn, XiDachSkipTurn.Builder> {
      private XiDachSkipTurn() { }
      private static readonly XiDachSkipTurn defaultInstance = new XiDachSkipTurn().MakeReadOnly();

      public static XiDachSkipTurn DefaultInstance {
        get { return defaultInstance; }
      }

      public int CurrentUserId {
        get { return currentUserId_; }
      }

      public int NextUserId {
        get { return nextUserId_; }
      }

      /// <summary>
      /// Both ids are required. Example: a skip turn that has CurrentUserId but no NextUserId
      /// reports false.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasCurrentUserId) return false;
          if (!hasNextUserId) return false;
          return true;
        }
      }
    }

    public sealed partial class XiDachPlayer : pb::GeneratedMessage<XiDachPlayer, XiDachPlayer.Builder> {
      /// <summary>
      /// XiDachPlayer carries per-player card state. It has a private constructor and a read-only
      /// default instance, like the other messages.
      /// </summary>
      private XiDachPlayer() { }
      private static readonly XiDachPlayer defaultInstance = new XiDachPlayer().MakeReadOnly();

      public static XiDachPlayer DefaultInstance {
        get { return defaultInstance; }
      }

      public int PlayerId {
        get { return playerId_; }
      }

      public int Status {
        get { return status_; }
      }

      public int ResultNum {
        get { return resultNum_; }
      }

      public string ResultString {
        get { return resultString_; }
      }

      /// <summary>
      /// Card ids form a repeated int field that ListCardIdCount and GetListCardId read.
      /// </summary>
      public scg::IList<int> ListCardIdList {
        get { return listCardId_; }
      }

      public int ListCardIdCount {
        get { return listCardId_.Count; }
      }
      public int GetListCardId(int index) {
        return listCardId_[index];
      }

      public int TypeWin {
        get { return typeWin_; }
      }

      /// <summary>
      /// Only PlayerId is required. Status, the results, the card ids and TypeWin may be left
      /// unset.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasPlayerId) return false;
          return true;
        }
      }
    }

    public sealed partial class XiDachCheckCard : pb::GeneratedMessage<XiDachCheckCard, XiDachCheckCard.Builder> {
      private XiDachCheckCard() { }
      private static readonly XiDachCheckCard defaultInstance = new XiDachCheckCard().MakeReadOnly();

      public static XiDachCheckCard DefaultInstance {
        get { return defaultInstance; }
      }

      public int UserId {
        get { return userId_; }
      }

      public int Status {
        get { return status_; }
      }

      public int ResultNum {
        get { return resultNum_; }
      }

      public string ResultString {
        get { return resultString_; }
      }

      public int Exp {
        get { return exp_; }
      }

      public int Level {
        get { return level_; }
      }

      /// <summary>
      /// The card id list is exposed through a count and an index accessor, like the stop
      /// response's list.
      /// </summary>
      public scg::IList<int> ListCardIdList {
        get { return listCardId_; }
      }

      public int ListCardIdCount {
        get { return listCardId_.Count; }
      }
      public int GetListCardId(int index) {
        return listCardId_[index];
      }

      public int TypeWin {
        get { return typeWin_; }
      }

      public bool IsCheckAll {
        get { return isCheckAll_; }
      }

      /// <summary>
      /// Only UserId is required, even though check card carries the extra TypeWin and IsCheckAll
      /// fields.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (!hasUserId) return false;
          return true;
        }
      }
    }

    public sealed partial class XiDachShowCard : pb::GeneratedMessage<XiDachShowCard, XiDachShowCard.Builder> {
      private XiDachShowCard() { }
      private static readonly XiDachShowCard defaultInstance = new XiDachShowCard().MakeReadOnly();

      public static XiDachShowCard DefaultInstance {
        get { return defaultInstance; }
      }

      /// <summary>
      /// The list of players whose cards are shown.
      /// </summary>
      public scg::IList<global::com.velretor.nplay.proto.XiDachPlayer> ListPlayerList {
        get { return listPlayer_; }
      }

      public int ListPlayerCount {
        get { return listPlayer_.Count; }
      }
      public global::com.velretor.nplay.proto.XiDachPlayer GetListPlayer(int index) {
        return listPlayer_[index];
      }

      /// <summary>
      /// The message is initialized exactly when every listed player has a PlayerId, and an empty
      /// list gives true.
      /// </summary>
      public override bool IsInitialized {
        get {
          foreach (global::com.velretor.nplay.proto.XiDachPlayer element in ListPlayerList) {
            if (!element.IsInitialized) return false;
          }
          return true;
        }
      }
    }

    public sealed partial class XiDachMessage : pb::GeneratedMessage<XiDachMessage, XiDachMessage.Builder> {
      private XiDachMessage() { }
      /// <summary>
      /// The shared read-only empty envelope has none of its sub-messages set.
      /// </summary>
      private static readonly XiDachMessage defaultInstance = new XiDachMessage().MakeReadOnly();

      public static XiDachMessage DefaultInstance {
        get { return defaultInstance; }
      }

      /// <summary>
      /// Each sub-message getter falls back to its type's DefaultInstance when the backing field is
      /// null, so these getters never return null. An unset sub-message and one sent empty
      /// therefore look alike through the getter, and only the has-flags distinguish them.
      /// </summary>
      public global::com.velretor.nplay.proto.XiDachSetBetMoney XiDachSetBetMoney {
        get { return _xiDachSetBetMoney ?? global::com.velretor.nplay.proto.XiDachSetBetMoney.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachStartGameResponse XiDachStartGameResponse {
        get { return _xiDachStartGameResponse ?? global::com.velretor.nplay.proto.XiDachStartGameResponse.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachResultResponse XiDachResultResponse {
        get { return _xiDachResultResponse ?? global::com.velretor.nplay.proto.XiDachResultResponse.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachMoveMessage XiDachMoveMessage {
        get { return _xiDachMoveMessage ?? global::com.velretor.nplay.proto.XiDachMoveMessage.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachStopGameResponse XiDachStopGameResponse {
        get { return _xiDachStopGameResponse ?? global::com.velretor.nplay.proto.XiDachStopGameResponse.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachJoinRoomSuccess XiDachJoinRoomSuccess {
        get { return _xiDachJoinRoomSuccess ?? global::com.velretor.nplay.proto.XiDachJoinRoomSuccess.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachGamePlayingMessage XiDachGamePlayingMessage {
        get { return _xiDachGamePlayingMessage ?? global::com.velretor.nplay.proto.XiDachGamePlayingMessage.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachSkipTurn XiDachSkipTurn {
        get { return _xiDachSkipTurn ?? global::com.velretor.nplay.proto.XiDachSkipTurn.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachDrawCardResponse XiDachDrawCardResponse {
        get { return _xiDachDrawCardResponse ?? global::com.velretor.nplay.proto.XiDachDrawCardResponse.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachCheckCard XiDachCheckCard {
        get { return _xiDachCheckCard ?? global::com.velretor.nplay.proto.XiDachCheckCard.DefaultInstance; }
      }

      public global::com.velretor.nplay.proto.XiDachShowCard XiDachShowCard {
        get { return _xiDachShowCard ?? global::com.velretor.nplay.proto.XiDachShowCard.DefaultInstance; }
      }

      /// <summary>
      /// Checks only sub-messages whose has-flag is set, in field order, and stops at the first
      /// uninitialized one. An envelope with no sub-message set is initialized. Example: an
      /// envelope holding only a XiDachResultResponse without ResultString returns false at the
      /// result check.
      /// </summary>
      public override bool IsInitialized {
        get {
          if (hasXiDachSetBetMoney) {
            if (!XiDachSetBetMoney.IsInitialized) return false;
          }
          if (hasXiDachStartGameResponse) {
            if (!XiDachStartGameResponse.IsInitialized) return false;
          }
          if (hasXiDachResultResponse) {
            if (!XiDachResultResponse.IsInitialized) return false;
          }
          if (hasXiDachMoveMessage) {
            if (!XiDachMoveMessage.IsInitialized) return false;
          }
          if (hasXiDachStopGameResponse) {
            if (!XiDachStopGameResponse.IsInitialized) return false;
          }
          if (hasXiDachJoinRoomSuccess) {
            if (!XiDachJoinRoomSuccess.IsInitialized) return false;
          }
          if (hasXiDachGamePlayingMessage) {
            if (!XiDachGamePlayingMessage.IsInitialized) return false;
          }
          if (hasXiDachSkipTurn) {
            if (!XiDachSkipTurn.IsInitialized) return false;
          }
          if (hasXiDachDrawCardResponse) {
            if (!XiDachDrawCardResponse.IsInitialized) return false;
          }
          if (hasXiDachCheckCard) {
            if (!XiDachCheckCard.IsInitialized) return false;
          }
          if (hasXiDachShowCard) {
            if (!XiDachShowCard.IsInitialized) return false;
          }
          return true;
        }
      }

      /// <summary>
      /// Performs the same descriptor-loading read, which ensures the schema is loaded before the
      /// envelope type is first used.
      /// </summary>
      static XiDachMessage() {
        object.ReferenceEquals(global::com.velretor.nplay.proto.xidach.Descriptor, null);
      }
    }

    #endregion

}

#endregion Designer generated code
