/*
 * Holds the file descriptor behind CSharpFileOptions and the field-accessor table that message
 * reflects through. The static constructor decodes the embedded descriptor bytes and builds the
 * FileDescriptor with an empty dependency list. The assigner callback then fills the static
 * fields. Those fields are null until that constructor runs, which any access to a static member
 * of the class starts.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace Google.ProtocolBuffers.DescriptorProtos {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class CSharpOptions {
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_google_protobuf_CSharpFileOptions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::Google.ProtocolBuffers.DescriptorProtos.CSharpFileOptions, global::Google.ProtocolBuffers.DescriptorProtos.CSharpFileOptions.Builder> internal__static_google_protobuf_CSharpFileOptions__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static CSharpOptions() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRnb29nbGUvcHJvdG9idWYvY3NoYXJwX29wdGlvbnMucHJvdG8SD2dvb2ds",
            "ZS5wcm90b2J1ZhogZ29vZ2xlL3Byb3RvYnVmL2Rlc2NyaXB0b3IucHJvdG8i",
            "QgoRQ1NoYXJwRmlsZU9wdGlvbnMSEQoJbmFtZXNwYWNlGAEgASgJEhoKEnVt",
            "YnJlbGxhX2NsYXNzbmFtZRgCIAEoCTpxChNjc2hhcnBfZmlsZV9vcHRpb25z",
            "EhwuZ29vZ2xlLnByb3RvYnVmLkZpbGVPcHRpb25zGOgHIAEoCzIiLmdvb2ds",
            "ZS5wcm90b2J1Zi5DU2hhcnBGaWxlT3B0aW9uc1IRY3NoYXJwRmlsZU9wdGlv",
            "bnM="));
      // The builder calls this once the descriptor is built; root is stored first because the next
      // line reads it back through Descriptor.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // Index 0 is the file's first message type, the one CSharpFileOptions binds to.
        internal__static_google_protobuf_CSharpFileOptions__Descriptor = Descriptor.MessageTypes[0];
        // The property names follow field order, so Namespace and UmbrellaClassname pair with the
        // first and second fields.
        internal__static_google_protobuf_CSharpFileOptions__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::Google.ProtocolBuffers.DescriptorProtos.CSharpFileOptions, global::Google.ProtocolBuffers.DescriptorProtos.CSharpFileOptions.Builder>(internal__static_google_protobuf_CSharpFileOptions__Descriptor,
                new string[] { "Namespace", "UmbrellaClassname", });
        // The registry returned here serves this file's extensions; RegisterAllExtensions adds
        // none.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        return registry;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          }, assigner);
    }
    #endregion
    /// <summary>
    /// Empty body, so a caller's registry is left unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
  }
}

#endregion Designer generated code
