/*
 * Loads the protocol buffer schema for a set of card-game messages and stores a descriptor and a
 * reflection accessor table for each message type. The static constructor decodes an embedded
 * Base64 blob into a serialized file descriptor and passes it, together with the CSharpOptions and
 * define descriptors it depends on, to FileDescriptor.InternalBuildGeneratedFileFrom. The library
 * then calls back the assigner delegate with the built root descriptor. That delegate fills every
 * static field in order and returns the extension registry.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace com.velretor.nplay.proto {

  #region Messages

  /// <summary>
  /// The debugger treats members of this class as non-user code, so stepping passes over them
  /// unless "Just My Code" is turned off.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class maubinh {
    #region Static variables
        /// <summary>
        /// Each message type gets a pair of fields: its MessageDescriptor and a FieldAccessorTable
        /// that maps its fields to properties on the message and its Builder. All of them stay null
        /// until the assigner delegate in the static constructor sets them.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_StartGameMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<StartGameMessage, StartGameMessage.Builder> internal__static_StartGameMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_MauBinhPlayerInfor__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<MauBinhPlayerInfor, MauBinhPlayerInfor.Builder> internal__static_MauBinhPlayerInfor__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_GamePlayingMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<GamePlayingMessage, GamePlayingMessage.Builder> internal__static_GamePlayingMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_ResultPlayer__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<ResultPlayer, ResultPlayer.Builder> internal__static_ResultPlayer__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_ResultMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<ResultMessage, ResultMessage.Builder> internal__static_ResultMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_FinishMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<FinishMessage, FinishMessage.Builder> internal__static_FinishMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_CheckCardMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<CheckCardMessage, CheckCardMessage.Builder> internal__static_CheckCardMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_MauBinhMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<MauBinhMessage, MauBinhMessage.Builder> internal__static_MauBinhMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_CheckMoneyMessage__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<CheckMoneyMessage, CheckMoneyMessage.Builder> internal__static_CheckMoneyMessage__FieldAccessorTable;
        internal static pbd::MessageDescriptor internal__static_CheckMoneyMessage_PlayerInRoom__Descriptor;
        internal static pb::FieldAccess.FieldAccessorTable<CheckMoneyMessage.Types.PlayerInRoom, CheckMoneyMessage.Types.PlayerInRoom.Builder> internal__static_CheckMoneyMessage_PlayerInRoom__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor, so callers get the descriptor built
    /// there rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the assigner delegate, as its very first step.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Runs once per AppDomain, before the first access to any static member of this class,
    /// including the internal fields read by the message classes.
    /// </summary>
    static maubinh() {
      // The serialized descriptor is embedded as Base64 text. Any edit to these characters changes
      // the schema that gets parsed, and can make parsing fail with an exception from the static
      // constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "Cg1tYXViaW5oLnByb3RvGiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlv" +
          "bnMucHJvdG8aDGRlZmluZS5wcm90byKwAQoQU3RhcnRHYW1lTWVzc2FnZRIR" +
          "CglsaW1pdFRpbWUYASABKAUSEgoKY2FyZElkSGVhZBgCIAMoBRIQCghoZWFk" +
          "VHlwZRgDIAEoBRISCgpjYXJkSWRCb2R5GAQgAygFEhAKCGJvZHlUeXBlGAUg" +
          "ASgFEhQKDGNhcmRJZEZvb3RlchgGIAMoBRISCgpmb290ZXJUeXBlGAcgASgF" +
          "EhMKC21hdWJpbmhUeXBlGAggASgFIk8KEk1hdUJpbmhQbGF5ZXJJbmZvchIO" +
          "CgZ1c2VySUQYASABKAUSFgoIaXNGaW5pc2gYAiABKAg6BHRydWUSEQoJaXNQ" +
          "bGF5aW5nGAMgASgIImwKEkdhbWVQbGF5aW5nTWVzc2FnZRIRCglsaW1pdFRp" +
          "bWUYASABKAUSEgoKcmVtYWluVGltZRgCIAEoBRIvChJtYXVCaW5oUGxheWVy" +
          "SW5mb3IYAyADKAsyEy5NYXVCaW5oUGxheWVySW5mb3IirQMKDFJlc3VsdFBs" +
          "YXllchIOCgZ1c2VySUQYASABKAUSEAoId2luTW9uZXkYAiABKAMSDgoGd2lu" +
          "Q2hpGAMgASgFEhMKC21hdWJpbmhUeXBlGAQgASgFEg4KBmNhcmRJRBgFIAMo" +
          "BRIVCg13aW5DaGlNYXVCaW5oGAYgASgFEg8KB3dpbkNoaTEYByABKAUSDwoH" +
          "d2luQ2hpMhgIIAEoBRIPCgd3aW5DaGkzGAkgASgFEhEKCXdpbkNoaUFjZRgK" +
          "IAEoBRISCgpjYXJkSWRIZWFkGAsgAygFEhAKCGhlYWRUeXBlGAwgASgFEhIK" +
          "CmNhcmRJZEJvZHkYDSADKAUSEAoIYm9keVR5cGUYDiABKAUSFAoMY2FyZElk" +
          "Rm9vdGVyGA8gAygFEhIKCmZvb3RlclR5cGUYECABKAUSEQoJbW9uZXlDaGkx" +
          "GBEgASgFEhEKCW1vbmV5Q2hpMhgSIAEoBRIRCgltb25leUNoaTMYEyABKAUS" +
          "FAoMaXNMb3NlQWxsQ2hpGBQgASgIEiQKCnJhbmtQbGF5ZXIYFSABKA4yEC5F" +
          "bnVtVXNlclJhbmtXaW4iogEKDVJlc3VsdE1lc3NhZ2USDgoGdXNlcklEGAEg" +
          "ASgFEhAKCHdpbk1vbmV5GAIgASgDEg4KBndpbkNoaRgDIAEoBRITCgttYXVi" +
          "aW5oVHlwZRgEIAEoBRIjCgxyZXN1bHRQbGF5ZXIYBSADKAsyDS5SZXN1bHRQ" +
          "bGF5ZXISJQoNamFja3BvdFJlc3VsdBgGIAMoCzIOLkphY2twb3RSZXN1bHQi" +
          "dQoNRmluaXNoTWVzc2FnZRISCgpjYXJkSURIZWFkGAEgAygFEhIKCmNhcmRJ" +
          "REJvZHkYAiADKAUSFAoMY2FyZElERm9vdGVyGAMgAygFEg4KBnVzZXJJRBgE" +
          "IAEoBRIWCghpc0ZpbmlzaBgFIAEoCDoEdHJ1ZSKxAQoQQ2hlY2tDYXJkTWVz" +
          "c2FnZRISCgpjYXJkSWRIZWFkGAIgAygFEhAKCGhlYWRUeXBlGAMgASgFEhIK" +
          "CmNhcmRJZEJvZHkYBCADKAUSEAoIYm9keVR5cGUYBSABKAUSFAoMY2FyZElk" +
          "Rm9vdGVyGAYgAygFEhIKCmZvb3RlclR5cGUYByABKAUSDgoGaXNMdW5nGAgg" +
          "ASgIEhcKC21hdWJpbmhUeXBlGAkgASgFOgItMSKYAgoOTWF1QmluaE1lc3Nh" +
          "Z2USKwoQc3RhcnRHYW1lTWVzc2FnZRgBIAEoCzIRLlN0YXJ0R2FtZU1lc3Nh" +
          "Z2USLwoSZ2FtZVBsYXlpbmdNZXNzYWdlGAIgASgLMhMuR2FtZVBsYXlpbmdN" +
          "ZXNzYWdlEiUKDXJlc3VsdE1lc3NhZ2UYAyABKAsyDi5SZXN1bHRNZXNzYWdl" +
          "EiUKDWZpbmlzaE1lc3NhZ2UYBCABKAsyDi5GaW5pc2hNZXNzYWdlEisKEGNo" +
          "ZWNrQ2FyZE1lc3NhZ2UYBSABKAsyES5DaGVja0NhcmRNZXNzYWdlEi0KEWNo" +
          "ZWNrTW9uZXlNZXNzYWdlGAYgASgLMhIuQ2hlY2tNb25leU1lc3NhZ2UiewoR" +
          "Q2hlY2tNb25leU1lc3NhZ2USMwoKbGlzdFBsYXllchgBIAMoCzIfLkNoZWNr" +
          "TW9uZXlNZXNzYWdlLlBsYXllckluUm9vbRoxCgxQbGF5ZXJJblJvb20SDgoG" +
          "dXNlcklkGAEgASgFEhEKCXVzZXJNb25leRgCIAEoA0JUChp2bi5uY3QubmN0" +
          "Y2FyZGdhbWUubWVzc2FnZUIVTWF1QmluaE1lc3NhZ2VGYWN0b3J5wj4eChNj" +
          "b20ubmN0Lm5wbGF5LnByb3RvEgdtYXViaW5o");
      // The library invokes this callback once the root FileDescriptor is built. The registry it
      // returns is used to resolve extension fields in the descriptor's options.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must be assigned before the lines below, because they reach MessageTypes through the
        // Descriptor property, which returns this field.
        descriptor = root;
        // MessageTypes lists top-level messages in the order they appear in the serialized data:
        // StartGameMessage at 0 through CheckMoneyMessage at 8, nine entries in all. Reordering
        // the schema without updating these indexes would bind the wrong descriptor to each class.
        internal__static_StartGameMessage__Descriptor = Descriptor.MessageTypes[0];
        // FieldAccessorTable pairs the i-th name with the i-th field of the descriptor and looks
        // up properties of that name on the message and Builder types. A renamed property or a
        // mismatched count breaks reflection-based access.
        internal__static_StartGameMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<StartGameMessage, StartGameMessage.Builder>(internal__static_StartGameMessage__Descriptor,
                new string[] { "LimitTime", "CardIdHead", "HeadType", "CardIdBody", "BodyType", "CardIdFooter", "FooterType", "MaubinhType", });
        // Index 1. GamePlayingMessage at index 2 refers to this type through its repeated
        // MauBinhPlayerInfor field.
        internal__static_MauBinhPlayerInfor__Descriptor = Descriptor.MessageTypes[1];
        internal__static_MauBinhPlayerInfor__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<MauBinhPlayerInfor, MauBinhPlayerInfor.Builder>(internal__static_MauBinhPlayerInfor__Descriptor,
                new string[] { "UserID", "IsFinish", "IsPlaying", });
        internal__static_GamePlayingMessage__Descriptor = Descriptor.MessageTypes[2];
        internal__static_GamePlayingMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<GamePlayingMessage, GamePlayingMessage.Builder>(internal__static_GamePlayingMessage__Descriptor,
                new string[] { "LimitTime", "RemainTime", "MauBinhPlayerInfor", });
        internal__static_ResultPlayer__Descriptor = Descriptor.MessageTypes[3];
        // This array has the longest list, 21 names, one per field of ResultPlayer in field order.
        // For example, the 5th name, CardID, lines up with the 5th field.
        internal__static_ResultPlayer__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<ResultPlayer, ResultPlayer.Builder>(internal__static_ResultPlayer__Descriptor,
                new string[] { "UserID", "WinMoney", "WinChi", "MaubinhType", "CardID", "WinChiMauBinh", "WinChi1", "WinChi2", "WinChi3", "WinChiAce", "CardIdHead", "HeadType", "CardIdBody", "BodyType", "CardIdFooter", "FooterType", "MoneyChi1", "MoneyChi2", "MoneyChi3", "IsLoseAllChi", "RankPlayer", });
        // ResultMessage lists ResultPlayer among its property names, so a result carries a
        // collection of per-player results.
        internal__static_ResultMessage__Descriptor = Descriptor.MessageTypes[4];
        internal__static_ResultMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<ResultMessage, ResultMessage.Builder>(internal__static_ResultMessage__Descriptor,
                new string[] { "UserID", "WinMoney", "WinChi", "MaubinhType", "ResultPlayer", "JackpotResult", });
        // The property names use the casing CardIDHead, CardIDBody and CardIDFooter, unlike
        // CardIdHead elsewhere. They must match the properties of FinishMessage exactly as
        // written.
        internal__static_FinishMessage__Descriptor = Descriptor.MessageTypes[5];
        internal__static_FinishMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<FinishMessage, FinishMessage.Builder>(internal__static_FinishMessage__Descriptor,
                new string[] { "CardIDHead", "CardIDBody", "CardIDFooter", "UserID", "IsFinish", });
        // CheckCardMessage has the same head, body and footer fields as StartGameMessage, plus
        // IsLung, but no LimitTime.
        internal__static_CheckCardMessage__Descriptor = Descriptor.MessageTypes[6];
        internal__static_CheckCardMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CheckCardMessage, CheckCardMessage.Builder>(internal__static_CheckCardMessage__Descriptor,
                new string[] { "CardIdHead", "HeadType", "CardIdBody", "BodyType", "CardIdFooter", "FooterType", "IsLung", "MaubinhType", });
        // MauBinhMessage holds one property per other top-level message kind except
        // MauBinhPlayerInfor and ResultPlayer. That makes six sub-message properties, each a field
        // of message type.
        internal__static_MauBinhMessage__Descriptor = Descriptor.MessageTypes[7];
        internal__static_MauBinhMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<MauBinhMessage, MauBinhMessage.Builder>(internal__static_MauBinhMessage__Descriptor,
                new string[] { "StartGameMessage", "GamePlayingMessage", "ResultMessage", "FinishMessage", "CheckCardMessage", "CheckMoneyMessage", });
        // Index 8 is the last top-level message fetched here.
        internal__static_CheckMoneyMessage__Descriptor = Descriptor.MessageTypes[8];
        internal__static_CheckMoneyMessage__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CheckMoneyMessage, CheckMoneyMessage.Builder>(internal__static_CheckMoneyMessage__Descriptor,
                new string[] { "ListPlayer", });
        // PlayerInRoom is nested, so its descriptor comes from NestedTypes of CheckMoneyMessage
        // rather than from the file's MessageTypes. Its C# class sits under
        // CheckMoneyMessage.Types to match.
        internal__static_CheckMoneyMessage_PlayerInRoom__Descriptor = internal__static_CheckMoneyMessage__Descriptor.NestedTypes[0];
        internal__static_CheckMoneyMessage_PlayerInRoom__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<CheckMoneyMessage.Types.PlayerInRoom, CheckMoneyMessage.Types.PlayerInRoom.Builder>(internal__static_CheckMoneyMessage_PlayerInRoom__Descriptor,
                new string[] { "UserId", "UserMoney", });
        // The registry collects extensions from this file and both dependencies, so that extension
        // fields used in option data can be recognized.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // Registers the extensions declared by the CSharpOptions file, which is also passed as a
        // dependency below.
        global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.RegisterAllExtensions(registry);
        // Calling into define also triggers define's own static initialization if it has not run
        // yet.
        define.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array gives the descriptors of the files this schema builds on. The library
      // checks them against the dependencies named in the serialized data before calling the
      // assigner. Reading define.Descriptor here forces define to build first.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] { global::Google.ProtocolBuffers.DescriptorProtos.CSharpOptions.Descriptor, define.Descriptor, }, assigner);
    }
    #endregion
    /// <summary>
    /// Leaves the registry unchanged. It is still called at the start of the assigner, next to the
    /// dependencies' own registration methods.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
  #endregion
  
}
