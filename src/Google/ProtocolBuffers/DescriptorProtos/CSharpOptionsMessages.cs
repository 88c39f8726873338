/*
 * Defines the CSharpFileOptions message with two optional string fields. Each field is paired with
 * a has-flag, so an unset field reads as empty yet can still be told apart from one set to empty.
 * Its Builder sets a field and its flag together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace Google.ProtocolBuffers.DescriptorProtos {

  public sealed partial class CSharpFileOptions : pb::GeneratedMessage<CSharpFileOptions, CSharpFileOptions.Builder> {
    /// <summary>
    /// Reflection goes through the table filled in CSharpOptions' static constructor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<CSharpFileOptions, Builder> InternalFieldAccessors { get { return CSharpOptions.internal__static_google_protobuf_CSharpFileOptions__FieldAccessorTable; } }
    private bool hasNamespace; private string namespace_ = "";
    public bool HasNamespace { get { return hasNamespace; } }
    public string Namespace { get { return namespace_; } }
    private bool hasUmbrellaClassname; private string umbrellaClassname_ = "";
    public bool HasUmbrellaClassname { get { return hasUmbrellaClassname; } }
    public string UmbrellaClassname { get { return umbrellaClassname_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<CSharpFileOptions, Builder> {
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the result untouched.
      /// </summary>
      public Builder SetNamespace(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNamespace = true; result.namespace_ = value; return this; }
      public Builder SetUmbrellaClassname(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasUmbrellaClassname = true; result.umbrellaClassname_ = value; return this; }
    }
  }
}

#endregion Designer generated code
