/*
 * Builds, once per process, the protocol buffer descriptors for a card game's message set and
 * exposes them to the message classes in this namespace. A static constructor decodes an embedded
 * descriptor, links it to two dependency descriptors, and then fills paired static fields. Each
 * pair is a message descriptor and a field accessor table for one message type. Message classes
 * read these fields for reflection-based access to their fields. Nothing here is usable until the
 * static constructor has run, and the first read of any static member triggers it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {
    #region Messages
    /// <summary>
    /// Tells the debugger to step over this class's members, so stepping into descriptor setup does
    /// not stop here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class tienlenmienbac {
      #region Static variables
      /// <summary>
      /// Each message type has one descriptor field and one accessor-table field. All of them stay
      /// null until the assigner delegate in the static constructor sets them, so code that reads
      /// them directly must first touch a member that forces the static constructor.
      /// </summary>
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacSkipTurn__Descriptor;
      /// <summary>
      /// Accessor tables connect descriptor fields to properties on the message and its Builder by
      /// name, so reflective get, set and clear calls reach the right typed property.
      /// </summary>
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacSkipTurn, global::com.velretor.nplay.proto.TienLenMienBacSkipTurn.Builder> internal__static_TienLenMienBacSkipTurn__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacGamePlaying__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacGamePlaying, global::com.velretor.nplay.proto.TienLenMienBacGamePlaying.Builder> internal__static_TienLenMienBacGamePlaying__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacMoveCard__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacMoveCard, global::com.velretor.nplay.proto.TienLenMienBacMoveCard.Builder> internal__static_TienLenMienBacMoveCard__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacStartGame__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacStartGame, global::com.velretor.nplay.proto.TienLenMienBacStartGame.Builder> internal__static_TienLenMienBacStartGame__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacPlayer__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacPlayer, global::com.velretor.nplay.proto.TienLenMienBacPlayer.Builder> internal__static_TienLenMienBacPlayer__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacForceFinish__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacForceFinish, global::com.velretor.nplay.proto.TienLenMienBacForceFinish.Builder> internal__static_TienLenMienBacForceFinish__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacShowCard__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacShowCard, global::com.velretor.nplay.proto.TienLenMienBacShowCard.Builder> internal__static_TienLenMienBacShowCard__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacResult__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacResult, global::com.velretor.nplay.proto.TienLenMienBacResult.Builder> internal__static_TienLenMienBacResult__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacStopGame__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacStopGame, global::com.velretor.nplay.proto.TienLenMienBacStopGame.Builder> internal__static_TienLenMienBacStopGame__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacPunish__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacPunish, global::com.velretor.nplay.proto.TienLenMienBacPunish.Builder> internal__static_TienLenMienBacPunish__FieldAccessorTable;
      internal static pbd::MessageDescriptor internal__static_TienLenMienBacMessage__Descriptor;
      internal static pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacMessage, global::com.velretor.nplay.proto.TienLenMienBacMessage.Builder> internal__static_TienLenMienBacMessage__FieldAccessorTable;
      #endregion
      #region Descriptor
      /// <summary>
      /// Reading this property forces the static constructor to finish first. After that, it
      /// returns the single shared file descriptor that every message type here is resolved from.
      /// </summary>
      public static pbd::FileDescriptor Descriptor {
        get { return descriptor; }
      }
      /// <summary>
      /// Set only inside the assigner delegate, not directly by the constructor, because the
      /// library creates the FileDescriptor object and hands it back through that callback.
      /// </summary>
      private static pbd::FileDescriptor descriptor;
      /// <summary>
      /// The runtime runs this exactly once, before the first static member access. If it throws,
      /// this class becomes unusable for the rest of the process, because later accesses fail with
      /// a type initializer exception.
      /// </summary>
      static tienlenmienbac() {
        // The serialized descriptor is stored as base64 text and decoded to bytes here; malformed
        // text would make this call throw and fail the whole type initialization.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat("ChR0aWVubGVubWllbmJhYy5wcm90bxokZ29vZ2xlL3Byb3RvYnVmL2NzaGFycF9vcHRpb25zLnByb3RvGgxkZWZpbmUucHJvdG8iVgoWVGllbkxlbk1pZW5CYWNTa2lwVHVybhIVCg1jdXJyZW50VXNlcklkGAEgAigFEhIKCm5leHRVc2VySWQYAiACKAUSEQoJaXNFbmRUdXJuGAMgAigIIoMBChlUaWVuTGVuTWllbkJhY0dhbWVQbGF5aW5nEhIKCnRpbWVSZW1haW4YASACKAUSEQoJdGltZUxpbWl0GAIgAigFEhQKDHBsYXllck1vdmVJZBgDIAIoBRISCgpsaXN0Q2FyZElkGAQgAygFEhUKDWN1cnJlbnRVc2VySWQYBSACKAUiWQoWVGllbkxlbk1pZW5CYWNNb3ZlQ2FyZBISCgpsaXN0Q2FyZElkGAEgAygFEhQKDHBsYXllck1vdmVJZBgCIAEoBRIVCg1jdXJyZW50VXNlcklkGAMgASgFIlcKF1RpZW5MZW5NaWVuQmFjU3RhcnRHYW1lEhEKCXRpbWVMaW1pdBgBIAEoBRIVCg1jdXJyZW50VXNlcklkGAIgASgFEhIKCmxpc3RDYXJkSWQYAyADKAUiPAoUVGllbkxlbk1pZW5CYWNQbGF5ZXISEAoIcGxheWVySWQYASACKAUSEgoKbGlzdENhcmRJZBgCIAMoBSJdChlUaWVuTGVuTWllbkJhY0ZvcmNlRmluaXNoEhUKDWN1cnJlbnRVc2VySWQYASACKAUSKQoKbGlzdFBsYXllchgCIAMoCzIVLlRpZW5MZW5NaWVuQmFjUGxheWVyIkMKFlRpZW5MZW5NaWVuQmFjU2hvd0NhcmQSKQoKbGlzdFBsYXllchgBIAMoCzIVLlRpZW5MZW5NaWVuQmFjUGxheWVyIqQBChRUaWVuTGVuTWllbkJhY1Jlc3VsdBIOCgZ1c2VySWQYASACKAUSDwoHcmFua1dpbhgCIAIoBRILCgNleHAYAyACKAUSDQoFbGV2ZWwYBCACKAUSKQoKbGlzdFBsYXllchgFIAMoCzIVLlRpZW5MZW5NaWVuQmFjUGxheWVyEiQKCnJhbmtQbGF5ZXIYBiABKA4yEC5FbnVtVXNlclJhbmtXaW4iPwoWVGllbkxlbk1pZW5CYWNTdG9wR2FtZRIlCgZwbGF5ZXIYASABKAsyFS5UaWVuTGVuTWllbkJhY1BsYXllciJiChRUaWVuTGVuTWllbkJhY1B1bmlzaBIVCg1jdXJyZW50VXNlcklkGAEgASgFEhQKDHBsYXllck1vdmVJZBgCIAEoBRIMCgR0eXBlGAMgASgFEg8KB2NvbnRlbnQYBCABKAkingQKFVRpZW5MZW5NaWVuQmFjTWVzc2FnZRI3ChZ0aWVuTGVuTWllbkJhY1NraXBUdXJuGAEgASgLMhcuVGllbkxlbk1pZW5CYWNTa2lwVHVybhI9Chl0aWVuTGVuTWllbkJhY0dhbWVQbGF5aW5nGAIgASgLMhouVGllbkxlbk1pZW5CYWNHYW1lUGxheWluZxI3ChZ0aWVuTGVuTWllbkJhY01vdmVDYXJkGAMgASgLMhcuVGllbkxlbk1pZW5CYWNNb3ZlQ2FyZBI5Chd0aWVuTGVuTWllbkJhY1N0YXJ0R2FtZRgEIAEoCzIYLlRpZW5MZW5NaWVuQmFjU3RhcnRHYW1lEj0KGXRpZW5MZW5NaWVuQmFjRm9yY2VGaW5pc2gYBSABKAsyGi5UaWVuTGVuTWllbkJhY0ZvcmNlRmluaXNoEjcKFnRpZW5MZW5NaWVuQmFjU2hvd0NhcmQYBiABKAsyFy5UaWVuTGVuTWllbkJhY1Nob3dDYXJkEjMKFHRpZW5MZW5NaWVuQmFjUmVzdWx0GAcgASgLMhUuVGllbkxlbk1pZW5CYWNSZXN1bHQSNwoWdGllbkxlbk1pZW5CYWNTdG9wR2FtZRgIIAEoCzIXLlRpZW5MZW5NaWVuQmFjU3RvcEdhbWUSMwoUdGllbkxlbk1pZW5CYWNQdW5pc2gYCSABKAsyFS5UaWVuTGVuTWllbkJhY1B1bmlzaEJiChp2bi5uY3QubmN0Y2FyZGdhbWUubWVzc2FnZUIcVGllbkxlbk1pZW5CYWNNZXNzYWdlRmFjdG9yecI+JQoTY29tLm5jdC5ucGxheS5wcm90bxIOdGllbmxlbm1pZW5iYWM="));
        // InternalBuildGeneratedFileFrom calls this delegate after it has parsed the bytes and
        // linked them against the dependencies. The delegate stores the root first because every
        // following line reads it back through the Descriptor property.
        pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
          descriptor = root;
          // The indices 0 to 10 must match each message's position in the encoded descriptor;
          // reordering one side without the other would pair a C# type with another message's
          // descriptor.
          internal__static_TienLenMienBacSkipTurn__Descriptor = Descriptor.MessageTypes[0];
          // The name array must follow the message's field order, one entry per field. The table
          // looks up properties such as CurrentUserId and its Has or Count forms by these names,
          // so renaming a property without updating the array breaks reflective access.
          internal__static_TienLenMienBacSkipTurn__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacSkipTurn, global::com.velretor.nplay.proto.TienLenMienBacSkipTurn.Builder>(internal__static_TienLenMienBacSkipTurn__Descriptor,
                  new string[] { "CurrentUserId", "NextUserId", "IsEndTurn", });
          // Index 1 has five named fields. ListCardId is among them, and its accessor works
          // through the list-style properties rather than a single value.
          internal__static_TienLenMienBacGamePlaying__Descriptor = Descriptor.MessageTypes[1];
          internal__static_TienLenMienBacGamePlaying__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacGamePlaying, global::com.velretor.nplay.proto.TienLenMienBacGamePlaying.Builder>(internal__static_TienLenMienBacGamePlaying__Descriptor,
                  new string[] { "TimeRemain", "TimeLimit", "PlayerMoveId", "ListCardId", "CurrentUserId", });
          // MoveCard and StartGame, at indices 2 and 3, both carry a ListCardId field, but in
          // different positions, which is why their arrays list it at different slots.
          internal__static_TienLenMienBacMoveCard__Descriptor = Descriptor.MessageTypes[2];
          internal__static_TienLenMienBacMoveCard__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacMoveCard, global::com.velretor.nplay.proto.TienLenMienBacMoveCard.Builder>(internal__static_TienLenMienBacMoveCard__Descriptor,
                  new string[] { "ListCardId", "PlayerMoveId", "CurrentUserId", });
          internal__static_TienLenMienBacStartGame__Descriptor = Descriptor.MessageTypes[3];
          internal__static_TienLenMienBacStartGame__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacStartGame, global::com.velretor.nplay.proto.TienLenMienBacStartGame.Builder>(internal__static_TienLenMienBacStartGame__Descriptor,
                  new string[] { "TimeLimit", "CurrentUserId", "ListCardId", });
          // Index 4 has two names, PlayerId and ListCardId; names like ListPlayer and Player in
          // later arrays are separate fields on other messages.
          internal__static_TienLenMienBacPlayer__Descriptor = Descriptor.MessageTypes[4];
          internal__static_TienLenMienBacPlayer__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacPlayer, global::com.velretor.nplay.proto.TienLenMienBacPlayer.Builder>(internal__static_TienLenMienBacPlayer__Descriptor,
                  new string[] { "PlayerId", "ListCardId", });
          internal__static_TienLenMienBacForceFinish__Descriptor = Descriptor.MessageTypes[5];
          internal__static_TienLenMienBacForceFinish__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacForceFinish, global::com.velretor.nplay.proto.TienLenMienBacForceFinish.Builder>(internal__static_TienLenMienBacForceFinish__Descriptor,
                  new string[] { "CurrentUserId", "ListPlayer", });
          internal__static_TienLenMienBacShowCard__Descriptor = Descriptor.MessageTypes[6];
          internal__static_TienLenMienBacShowCard__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacShowCard, global::com.velretor.nplay.proto.TienLenMienBacShowCard.Builder>(internal__static_TienLenMienBacShowCard__Descriptor,
                  new string[] { "ListPlayer", });
          // The Result table at index 7 is the widest, with six names. RankPlayer is the last of
          // them, so it must stay last in the array while it stays last among the fields.
          internal__static_TienLenMienBacResult__Descriptor = Descriptor.MessageTypes[7];
          internal__static_TienLenMienBacResult__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacResult, global::com.velretor.nplay.proto.TienLenMienBacResult.Builder>(internal__static_TienLenMienBacResult__Descriptor,
                  new string[] { "UserId", "RankWin", "Exp", "Level", "ListPlayer", "RankPlayer", });
          internal__static_TienLenMienBacStopGame__Descriptor = Descriptor.MessageTypes[8];
          internal__static_TienLenMienBacStopGame__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacStopGame, global::com.velretor.nplay.proto.TienLenMienBacStopGame.Builder>(internal__static_TienLenMienBacStopGame__Descriptor,
                  new string[] { "Player", });
          internal__static_TienLenMienBacPunish__Descriptor = Descriptor.MessageTypes[9];
          internal__static_TienLenMienBacPunish__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacPunish, global::com.velretor.nplay.proto.TienLenMienBacPunish.Builder>(internal__static_TienLenMienBacPunish__Descriptor,
                  new string[] { "CurrentUserId", "PlayerMoveId", "Type", "Content", });
          // Index 10 is the final message. Its nine property names match every other message type
          // here except Player, in the same order as indices 0 to 3 and 5 to 9.
          internal__static_TienLenMienBacMessage__Descriptor = Descriptor.MessageTypes[10];
          internal__static_TienLenMienBacMessage__FieldAccessorTable =
              new pb::FieldAccess.FieldAccessorTable<global::com.velretor.nplay.proto.TienLenMienBacMessage, global::com.velretor.nplay.proto.TienLenMienBacMessage.Builder>(internal__static_TienLenMienBacMessage__Descriptor,
                  new string[] { "TienLenMienBacSkipTurn", "TienLenMienBacGamePlaying", "TienLenMienBacMoveCard", "TienLenMienBacStartGame", "TienLenMienBacForceFinish", "TienLenMienBacShowCard", "TienLenMienBacResult", "TienLenMienBacStopGame", "TienLenMienBacPunish", });
          // The delegate returns this registry so the library can resolve extension fields, such
          // as custom options, that appear in the decoded descriptor.
          pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
          // RegisterAllExtensions in this class is empty, so the registry's contents come only
          // from the two dependency registrations below.
          RegisterAllExtensions(registry);
          // Registers the extensions defined by the C# options descriptor, which this file lists
          // as a dependency.
          global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
          // The define dependency registers its extensions too; reading define's members runs its
          // static constructor first if it has not run yet.
          global::com.velretor.nplay.proto.define.RegisterAllExtensions(registry);
          return registry;
        };
        // The dependency array must be in the same order as the imports recorded in the encoded
        // descriptor. Reading each Descriptor property here makes sure both dependencies are fully
        // built before this file links against them.
        pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
            new pbd::FileDescriptor[] {
            global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, global::com.velretor.nplay.proto.define.Descriptor, 
			}, assigner);
      }
      #endregion
      
      public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      }
    }
    #endregion
    
}

#endregion Designer generated code
