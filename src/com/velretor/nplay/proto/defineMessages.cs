/*
 * Declares the JackpotResult message: an int Userid and a long WinGold, each with a has-flag that
 * its Builder setter raises, while reflective field access goes through the accessor table stored
 * on define.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.velretor.nplay.proto {

  public sealed partial class JackpotResult : pb::GeneratedMessage<JackpotResult, JackpotResult.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<JackpotResult, Builder> InternalFieldAccessors { get { return define.internal__static_JackpotResult__FieldAccessorTable; } }
    private bool hasUserid; private int userid_;
    public bool HasUserid { get { return hasUserid; } }
    public int Userid { get { return userid_; } }
    /// <summary>
    /// WinGold is a long where Userid is an int; before SetWinGold it reads 0 with HasWinGold
    /// false, which tells an unset amount from an explicit 0.
    /// </summary>
    private bool hasWinGold; private long winGold_;
    public bool HasWinGold { get { return hasWinGold; } }
    public long WinGold { get { return winGold_; } }
    public sealed partial class Builder : pb::GeneratedBuilder<JackpotResult, Builder> {
      public Builder SetUserid(int value) { PrepareBuilder(); result.hasUserid = true; result.userid_ = value; return this; }
      public Builder SetWinGold(long value) { PrepareBuilder(); result.hasWinGold = true; result.winGold_ = value; return this; }
    }
  }
}

#endregion Designer generated code
