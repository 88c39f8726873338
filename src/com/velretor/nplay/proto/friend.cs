/*
 * Builds the protocol buffer descriptors for the friend messages and the accessor tables that
 * those message classes return from InternalFieldAccessors. The static constructor decodes an
 * embedded Base64 blob into descriptor bytes and passes them, with define's descriptor as the one
 * dependency, to InternalBuildGeneratedFileFrom. That call hands the built root to the assigner
 * delegate. The delegate stores the root, picks each message descriptor by position, pairs it with
 * an ordered list of property names, and returns an extension registry. Every static field here
 * stays null until the assigner has run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.velretor.nplay.proto {

  /// <summary>
  /// Debuggers treat the class as non-user code and step over it by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class friend {
    #region Static variables
    /// <summary>
    /// Descriptor and accessor-table fields come in pairs, one pair per message type including the
    /// two nested ones; the message classes read the tables through InternalFieldAccessors, so each
    /// must be set before those accessors are used.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_FriendMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FriendMessage, global::com.velretor.nplay.proto.FriendMessage.Builder> internal__static_FriendMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_AddFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AddFriend, global::com.velretor.nplay.proto.AddFriend.Builder> internal__static_AddFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_RemoveFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RemoveFriend, global::com.velretor.nplay.proto.RemoveFriend.Builder> internal__static_RemoveFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_SearchFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SearchFriend, global::com.velretor.nplay.proto.SearchFriend.Builder> internal__static_SearchFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListFriendInvitedFBMessage__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListFriendInvitedFBMessage, global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Builder> internal__static_ListFriendInvitedFBMessage__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ListFriendInvitedFBMessage_ListFriendInvited__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Types.ListFriendInvited, global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Types.ListFriendInvited.Builder> internal__static_ListFriendInvitedFBMessage_ListFriendInvited__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResponseFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResponseFriend, global::com.velretor.nplay.proto.ResponseFriend.Builder> internal__static_ResponseFriend__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_ResponseFriend_ListFriend__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResponseFriend.Types.ListFriend, global::com.velretor.nplay.proto.ResponseFriend.Types.ListFriend.Builder> internal__static_ResponseFriend_ListFriend__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property first triggers the static constructor, so callers outside the class
    /// see the root already assigned.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any member of friend, and is the one place the static
    /// fields are written.
    /// </summary>
    static friend() {
      // Turns the concatenated Base64 text into serialized descriptor bytes; the message and field
      // order encoded there is what the MessageTypes indices and name arrays below depend on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxmcmllbmQucHJvdG8aDGRlZmluZS5wcm90byKLAgoNRnJpZW5kTWVzc2Fn",
            "ZRIfCgdjb21tYW5kGAEgASgOMg4uRnJpZW5kQ29tbWFuZBIgCgxtc2dBZGRG",
            "cmllbmQYAiABKAsyCi5BZGRGcmllbmQSJgoPbXNnUmVtb3ZlRnJpZW5kGAMg",
            "ASgLMg0uUmVtb3ZlRnJpZW5kEiYKD21zZ1NlYXJjaEZyaWVuZBgEIAEoCzIN",
            "LlNlYXJjaEZyaWVuZBI7ChZtc2dMaXN0RnJpZW5kSW52aXRlZEZCGAUgASgL",
            "MhsuTGlzdEZyaWVuZEludml0ZWRGQk1lc3NhZ2USKgoRbXNnUmVzcG9uc2VG",
            "cmllbmQYBiABKAsyDy5SZXNwb25zZUZyaWVuZCIdCglBZGRGcmllbmQSEAoI",
            "ZnJpZW5kSWQYASABKAUiIAoMUmVtb3ZlRnJpZW5kEhAKCGZyaWVuZElkGAEg",
            "ASgFIh8KDFNlYXJjaEZyaWVuZBIPCgdjb250ZW50GAEgASgJIo4BChpMaXN0",
            "RnJpZW5kSW52aXRlZEZCTWVzc2FnZRJIChFsaXN0RnJpZW5kSW52aXRlZBgB",
            "IAMoCzItLkxpc3RGcmllbmRJbnZpdGVkRkJNZXNzYWdlLkxpc3RGcmllbmRJ",
            "bnZpdGVkGiYKEUxpc3RGcmllbmRJbnZpdGVkEhEKCXByb2ZpbGVJZBgBIAEo",
            "CSKWAwoOUmVzcG9uc2VGcmllbmQSLgoKbGlzdEZyaWVuZBgBIAMoCzIaLlJl",
            "c3BvbnNlRnJpZW5kLkxpc3RGcmllbmQa0wIKCkxpc3RGcmllbmQSDgoGdXNl",
            "cklEGAEgASgFEhMKC2Rpc3BsYXlOYW1lGAIgASgJEg4KBmF2YXRhchgDIAEo",
            "CRIRCgl1c2VyTW9uZXkYBCABKAMSDQoFbGV2ZWwYBSABKAUSDAoEdHlwZRgG",
            "IAEoBRIQCghpc09ubGluZRgHIAEoCBIUCgxpc1BsYXllZEdhbWUYCCABKAgS",
            "DgoGZ2FtZUlkGAkgASgFEhUKDWdhbWVDaGFubmVsSWQYCiABKAUSGAoQZ2Ft",
            "ZUNoYW5uZWxMZXZlbBgLIAEoBRIVCg1wbGF5aW5nUm9vbUlkGAwgASgFEhUK",
            "DXBsYXlpbmdQbGF5ZXIYDSABKAUSEQoJbWF4UGxheWVyGA4gASgFEhEKCXJv",
            "b21Nb25leRgPIAEoBRIQCghyb29tcGFzcxgQIAEoCRIRCglsYXN0TG9naW4Y",
            "ESABKAk="));
      // Receives the finished root descriptor, fills every static field from it and returns the
      // registry of extensions for this descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first: the following lines read MessageTypes through the Descriptor property,
        // which returns this field and would still be null otherwise.
        descriptor = root;
        // This code takes top-level positions 0 to 5 as FriendMessage, AddFriend, RemoveFriend,
        // SearchFriend, ListFriendInvitedFBMessage and ResponseFriend, so those positions must
        // match the encoded order.
        internal__static_FriendMessage__Descriptor = Descriptor.MessageTypes[0];
        // Names are matched by position with the descriptor's fields; these six line up with
        // Command and the five sub-message properties of FriendMessage, so reordering either side
        // pairs accessors with the wrong fields.
        internal__static_FriendMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.FriendMessage, global::com.velretor.nplay.proto.FriendMessage.Builder>(internal__static_FriendMessage__Descriptor,
                new string[] { "Command", "MsgAddFriend", "MsgRemoveFriend", "MsgSearchFriend", "MsgListFriendInvitedFB", "MsgResponseFriend", });
        internal__static_AddFriend__Descriptor = Descriptor.MessageTypes[1];
        internal__static_AddFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.AddFriend, global::com.velretor.nplay.proto.AddFriend.Builder>(internal__static_AddFriend__Descriptor,
                new string[] { "FriendId", });
        internal__static_RemoveFriend__Descriptor = Descriptor.MessageTypes[2];
        internal__static_RemoveFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.RemoveFriend, global::com.velretor.nplay.proto.RemoveFriend.Builder>(internal__static_RemoveFriend__Descriptor,
                new string[] { "FriendId", });
        internal__static_SearchFriend__Descriptor = Descriptor.MessageTypes[3];
        internal__static_SearchFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.SearchFriend, global::com.velretor.nplay.proto.SearchFriend.Builder>(internal__static_SearchFriend__Descriptor,
                new string[] { "Content", });
        internal__static_ListFriendInvitedFBMessage__Descriptor = Descriptor.MessageTypes[4];
        internal__static_ListFriendInvitedFBMessage__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListFriendInvitedFBMessage, global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Builder>(internal__static_ListFriendInvitedFBMessage__Descriptor,
                new string[] { "ListFriendInvited", });
        // Nested types come from their parent's NestedTypes rather than MessageTypes, so
        // ListFriendInvited is index 0 under ListFriendInvitedFBMessage.
        internal__static_ListFriendInvitedFBMessage_ListFriendInvited__Descriptor = internal__static_ListFriendInvitedFBMessage__Descriptor.NestedTypes[0];
        internal__static_ListFriendInvitedFBMessage_ListFriendInvited__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Types.ListFriendInvited, global::com.velretor.nplay.proto.ListFriendInvitedFBMessage.Types.ListFriendInvited.Builder>(internal__static_ListFriendInvitedFBMessage_ListFriendInvited__Descriptor,
                new string[] { "ProfileId", });
        internal__static_ResponseFriend__Descriptor = Descriptor.MessageTypes[5];
        internal__static_ResponseFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResponseFriend, global::com.velretor.nplay.proto.ResponseFriend.Builder>(internal__static_ResponseFriend__Descriptor,
                new string[] { "ListFriend", });
        // ListFriend is likewise the first nested type of ResponseFriend.
        internal__static_ResponseFriend_ListFriend__Descriptor = internal__static_ResponseFriend__Descriptor.NestedTypes[0];
        // Seventeen names, one per ListFriend property; a field added to the message needs its
        // name added at the matching position here.
        internal__static_ResponseFriend_ListFriend__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.ResponseFriend.Types.ListFriend, global::com.velretor.nplay.proto.ResponseFriend.Types.ListFriend.Builder>(internal__static_ResponseFriend_ListFriend__Descriptor,
                new string[] { "UserID", "DisplayName", "Avatar", "UserMoney", "Level", "Type", "IsOnline", "IsPlayedGame", "GameId", "GameChannelId", "GameChannelLevel", "PlayingRoomId", "PlayingPlayer", "MaxPlayer", "RoomMoney", "Roompass", "LastLogin", });
        // Collects extensions from friend and from define, the dependency passed to the build call
        // below.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // define's extensions are registered too because its descriptor is the dependency of this
        // one.
        global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array holds only define.Descriptor, and the assigner above is invoked as
      // part of this build.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::com.velretor.nplay.proto.define.Descriptor, 
          }, assigner);
    }
    #endregion
    /// <summary>
    /// The body is empty, so friend adds no extensions to the registry the assigner builds.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
