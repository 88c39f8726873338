/*
 * Declares the BauCua wire messages and the BauCuaMessage envelope, shaped like the BaiCao ones: a
 * has-flag plus value for each singular field, a PopsicleList for each repeated one, and a
 * chaining Builder per type. Every money field here is a long. BauCuaListBetting is one row type
 * shared by the playing snapshot and both betting responses, and BauCuaRollDice lists the
 * top-level ResultBauCuaPlayer. The envelope adds a Command field that reads BETTING when unset,
 * beside one optional payload slot per message. Its getters return DefaultInstance instead of
 * null, so HasX decides which payloads are really present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

public sealed partial class BauCuaJoinGameSuccess : pb::GeneratedMessage<BauCuaJoinGameSuccess, BauCuaJoinGameSuccess.Builder> {
  /// <summary>
  /// Each BauCua message reads its accessor table from the baucua class, not baicao. Moving a
  /// message type between the two files means changing that reference too.
  /// </summary>
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaJoinGameSuccess, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaJoinGameSuccess__FieldAccessorTable; } }
  /// <summary>
  /// The join data is the player list alone; with no players added, PlayerList is an empty
  /// read-only view, not null.
  /// </summary>
  private pbc::PopsicleList<BauCuaJoinGameSuccess.Types.Player> player_ = new pbc::PopsicleList<BauCuaJoinGameSuccess.Types.Player>();
  public scg::IList<BauCuaJoinGameSuccess.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BauCuaJoinGameSuccess.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaJoinGameSuccess_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// Player money is a long, so amounts past the int limit of 2,147,483,647 fit here, unlike
      /// BaiCaoJoinRoomSuccess.Player.Money.
      /// </summary>
      private bool hasMoney; private long money_;
      public bool HasMoney { get { return hasMoney; } }
      public long Money { get { return money_; } }
      /// <summary>
      /// Status is an int with no enum attached; unset reads 0, which HasStatus separates from a
      /// sent 0.
      /// </summary>
      private bool hasStatus; private int status_;
      public bool HasStatus { get { return hasStatus; } }
      public int Status { get { return status_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        /// <summary>
        /// SetMoney takes a long, and an int argument widens without loss: SetMoney(100) stores
        /// 100L.
        /// </summary>
        public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
        public Builder SetStatus(int value) { PrepareBuilder(); result.hasStatus = true; result.status_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaJoinGameSuccess, Builder> {
    /// <summary>
    /// AddPlayer keeps insertion order and allows duplicates. A null Player throws before
    /// PrepareBuilder runs, leaving the list as it was.
    /// </summary>
    public Builder AddPlayer(BauCuaJoinGameSuccess.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BauCuaJoinGameSuccess.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BauCuaJoinGameSuccess.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class BauCuaPlayingGame : pb::GeneratedMessage<BauCuaPlayingGame, BauCuaPlayingGame.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaPlayingGame, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaPlayingGame__FieldAccessorTable; } }
  /// <summary>
  /// The snapshot combines the player list, two phase flags, two timers, a table total, the betting
  /// rows and a finish flag. Each piece can be present or absent on its own.
  /// </summary>
  private pbc::PopsicleList<BauCuaPlayingGame.Types.Player> player_ = new pbc::PopsicleList<BauCuaPlayingGame.Types.Player>();
  public scg::IList<BauCuaPlayingGame.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BauCuaPlayingGame.Types.Player GetPlayer(int index) { return player_[index]; }
  /// <summary>
  /// IsBetting and IsRolling are two separate booleans, not one state value. A message can set
  /// both, neither or one, and each unset flag reads false.
  /// </summary>
  private bool hasIsBetting; private bool isBetting_;
  public bool HasIsBetting { get { return hasIsBetting; } }
  public bool IsBetting { get { return isBetting_; } }
  private bool hasIsRolling; private bool isRolling_;
  public bool HasIsRolling { get { return hasIsRolling; } }
  public bool IsRolling { get { return isRolling_; } }
  /// <summary>
  /// TimeLimit and TimeRemain are ints, while the TotalMoney below is a long; an unset timer reads
  /// 0.
  /// </summary>
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  private bool hasTimeRemain; private int timeRemain_;
  public bool HasTimeRemain { get { return hasTimeRemain; } }
  public int TimeRemain { get { return timeRemain_; } }
  /// <summary>
  /// TotalMoney is the one table-wide total on the snapshot; per-user totals sit on each Player as
  /// TotalMoneyUserBetting.
  /// </summary>
  private bool hasTotalMoney; private long totalMoney_;
  public bool HasTotalMoney { get { return hasTotalMoney; } }
  public long TotalMoney { get { return totalMoney_; } }
  /// <summary>
  /// listBetting_ holds BauCuaListBetting rows, the same row type that BauCuaBettingResponse and
  /// BauCuaCancelBettingResponse carry, so one reader can handle rows from any of the three.
  /// </summary>
  private pbc::PopsicleList<BauCuaListBetting> listBetting_ = new pbc::PopsicleList<BauCuaListBetting>();
  public scg::IList<BauCuaListBetting> ListBettingList { get { return pbc::Lists.AsReadOnly(listBetting_); } }
  public int ListBettingCount { get { return listBetting_.Count; } }
  /// <summary>
  /// GetListBetting(i) needs 0 &lt;= i &lt; ListBettingCount, where the count is the number of rows
  /// added.
  /// </summary>
  public BauCuaListBetting GetListBetting(int index) { return listBetting_[index]; }
  /// <summary>
  /// isFinish_ starts false here but true in BauCuaFinishMessage, so an unset IsFinish reads false
  /// on this snapshot and true on the finish message.
  /// </summary>
  private bool hasIsFinish; private bool isFinish_ = false;
  public bool HasIsFinish { get { return hasIsFinish; } }
  public bool IsFinish { get { return isFinish_; } }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaPlayingGame_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// Each Player holds its own list of PlayerSymbol entries. The type is nested two Types
      /// levels down, with the full name BauCuaPlayingGame.Types.Player.Types.PlayerSymbol.
      /// </summary>
      private pbc::PopsicleList<BauCuaPlayingGame.Types.Player.Types.PlayerSymbol> playerSymbol_ = new pbc::PopsicleList<BauCuaPlayingGame.Types.Player.Types.PlayerSymbol>();
      public scg::IList<BauCuaPlayingGame.Types.Player.Types.PlayerSymbol> PlayerSymbolList { get { return pbc::Lists.AsReadOnly(playerSymbol_); } }
      public int PlayerSymbolCount { get { return playerSymbol_.Count; } }
      /// <summary>
      /// GetPlayerSymbol indexes this player's list only: index 0 is the first symbol added for
      /// this player, not across all players.
      /// </summary>
      public BauCuaPlayingGame.Types.Player.Types.PlayerSymbol GetPlayerSymbol(int index) { return playerSymbol_[index]; }
      /// <summary>
      /// IsPlay reads false when unset, the same as a sent false; HasIsPlay is the only way to tell
      /// them apart.
      /// </summary>
      private bool hasIsPlay; private bool isPlay_;
      public bool HasIsPlay { get { return hasIsPlay; } }
      public bool IsPlay { get { return isPlay_; } }
      /// <summary>
      /// TotalMoneyUserBetting is its own stored long, apart from the PlayerSymbol entries. Adding
      /// symbols with 100 and 250 leaves it at 0 unless SetTotalMoneyUserBetting is also called.
      /// </summary>
      private bool hasTotalMoneyUserBetting; private long totalMoneyUserBetting_;
      public bool HasTotalMoneyUserBetting { get { return hasTotalMoneyUserBetting; } }
      public long TotalMoneyUserBetting { get { return totalMoneyUserBetting_; } }
      public static partial class Types {
        public sealed partial class PlayerSymbol : pb::GeneratedMessage<PlayerSymbol, PlayerSymbol.Builder> {
          protected override pb::FieldAccess.FieldAccessorTable<PlayerSymbol, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaPlayingGame_Player_PlayerSymbol__FieldAccessorTable; } }
          /// <summary>
          /// A PlayerSymbol pairs a symbol id with the long amount on it; an unset id reads 0, the
          /// same as a sent 0.
          /// </summary>
          private bool hasSymbolId; private int symbolId_;
          public bool HasSymbolId { get { return hasSymbolId; } }
          public int SymbolId { get { return symbolId_; } }
          private bool hasMoney; private long money_;
          public bool HasMoney { get { return hasMoney; } }
          public long Money { get { return money_; } }
          public sealed partial class Builder : pb::GeneratedBuilder<PlayerSymbol, Builder> {
            /// <summary>
            /// PlayerSymbol setters chain like the others: b.SetSymbolId(2).SetMoney(1000) leaves
            /// both has-flags true.
            /// </summary>
            public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
            public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
          }
        }
      }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        /// <summary>
        /// AddPlayerSymbol rejects a null entry before any change. The builder overload that
        /// follows builds the PlayerSymbol at the call instead.
        /// </summary>
        public Builder AddPlayerSymbol(BauCuaPlayingGame.Types.Player.Types.PlayerSymbol value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.playerSymbol_.Add(value); return this; }
        public Builder AddPlayerSymbol(BauCuaPlayingGame.Types.Player.Types.PlayerSymbol.Builder builderForValue) { PrepareBuilder(); result.playerSymbol_.Add(builderForValue.Build()); return this; }
        /// <summary>
        /// AddRangePlayerSymbol appends in enumeration order after any symbols already added for
        /// this player.
        /// </summary>
        public Builder AddRangePlayerSymbol(scg::IEnumerable<BauCuaPlayingGame.Types.Player.Types.PlayerSymbol> values) { PrepareBuilder(); result.playerSymbol_.Add(values); return this; }
        public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
        /// <summary>
        /// SetTotalMoneyUserBetting replaces the value rather than adding to it: calling it with
        /// 100 and then 200 leaves 200.
        /// </summary>
        public Builder SetTotalMoneyUserBetting(long value) { PrepareBuilder(); result.hasTotalMoneyUserBetting = true; result.totalMoneyUserBetting_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaPlayingGame, Builder> {
    public Builder AddPlayer(BauCuaPlayingGame.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BauCuaPlayingGame.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BauCuaPlayingGame.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
    /// <summary>
    /// SetIsBetting and SetIsRolling each touch only their own flag. Going from IsBetting true to
    /// IsRolling true takes both calls, for example SetIsBetting(false).SetIsRolling(true).
    /// </summary>
    public Builder SetIsBetting(bool value) { PrepareBuilder(); result.hasIsBetting = true; result.isBetting_ = value; return this; }
    public Builder SetIsRolling(bool value) { PrepareBuilder(); result.hasIsRolling = true; result.isRolling_ = value; return this; }
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    public Builder SetTimeRemain(int value) { PrepareBuilder(); result.hasTimeRemain = true; result.timeRemain_ = value; return this; }
    public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    /// <summary>
    /// Betting rows are added one at a time or by range; a null row throws, and each call appends
    /// after the existing rows.
    /// </summary>
    public Builder AddListBetting(BauCuaListBetting value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listBetting_.Add(value); return this; }
    public Builder AddListBetting(BauCuaListBetting.Builder builderForValue) { PrepareBuilder(); result.listBetting_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListBetting(scg::IEnumerable<BauCuaListBetting> values) { PrepareBuilder(); result.listBetting_.Add(values); return this; }
    /// <summary>
    /// SetIsFinish(false) still sets HasIsFinish, so a reader can tell an explicit false from the
    /// default false.
    /// </summary>
    public Builder SetIsFinish(bool value) { PrepareBuilder(); result.hasIsFinish = true; result.isFinish_ = value; return this; }
  }
}

public sealed partial class BauCuaBettingRequest : pb::GeneratedMessage<BauCuaBettingRequest, BauCuaBettingRequest.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaBettingRequest, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaBettingRequest__FieldAccessorTable; } }
  /// <summary>
  /// A betting request holds exactly one symbol and one long amount, since neither field is
  /// repeated.
  /// </summary>
  private bool hasSymbolId; private int symbolId_;
  public bool HasSymbolId { get { return hasSymbolId; } }
  public int SymbolId { get { return symbolId_; } }
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaBettingRequest, Builder> {
    /// <summary>
    /// A request built with only SetMoney reads SymbolId 0 with HasSymbolId false.
    /// </summary>
    public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
  }
}

public sealed partial class BauCuaListBetting : pb::GeneratedMessage<BauCuaListBetting, BauCuaListBetting.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaListBetting, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaListBetting__FieldAccessorTable; } }
  private bool hasSymbolId; private int symbolId_;
  public bool HasSymbolId { get { return hasSymbolId; } }
  public int SymbolId { get { return symbolId_; } }
  /// <summary>
  /// Count here is a message field holding an int, not the size of a collection. It is unrelated to
  /// ListBettingCount on the messages that hold these rows.
  /// </summary>
  private bool hasCount; private int count_;
  public bool HasCount { get { return hasCount; } }
  public int Count { get { return count_; } }
  /// <summary>
  /// Money and TotalMoneySymbolBetting are two separate longs on the row; setting one leaves the
  /// other at 0 with its has-flag false.
  /// </summary>
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasTotalMoneySymbolBetting; private long totalMoneySymbolBetting_;
  public bool HasTotalMoneySymbolBetting { get { return hasTotalMoneySymbolBetting; } }
  public long TotalMoneySymbolBetting { get { return totalMoneySymbolBetting_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaListBetting, Builder> {
    public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
    /// <summary>
    /// SetCount stores any int exactly as given, 0 and negatives included: SetCount(-1) leaves
    /// Count at -1 with HasCount true.
    /// </summary>
    public Builder SetCount(int value) { PrepareBuilder(); result.hasCount = true; result.count_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetTotalMoneySymbolBetting(long value) { PrepareBuilder(); result.hasTotalMoneySymbolBetting = true; result.totalMoneySymbolBetting_ = value; return this; }
  }
}

public sealed partial class BauCuaBettingResponse : pb::GeneratedMessage<BauCuaBettingResponse, BauCuaBettingResponse.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaBettingResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaBettingResponse__FieldAccessorTable; } }
  /// <summary>
  /// Result is a plain int, not an enum; an unset Result reads 0.
  /// </summary>
  private bool hasResult; private int result_;
  public bool HasResult { get { return hasResult; } }
  public int Result { get { return result_; } }
  /// <summary>
  /// Notice defaults to an empty string, so it can be read without a null check.
  /// </summary>
  private bool hasNotice; private string notice_ = "";
  public bool HasNotice { get { return hasNotice; } }
  public string Notice { get { return notice_; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasSymbolId; private int symbolId_;
  public bool HasSymbolId { get { return hasSymbolId; } }
  public int SymbolId { get { return symbolId_; } }
  /// <summary>
  /// The response carries two separate long totals, TotalMoneyBetting and TotalMoneyUserBetting,
  /// each with its own has-flag; either can be sent without the other.
  /// </summary>
  private bool hasTotalMoneyBetting; private long totalMoneyBetting_;
  public bool HasTotalMoneyBetting { get { return hasTotalMoneyBetting; } }
  public long TotalMoneyBetting { get { return totalMoneyBetting_; } }
  private bool hasTotalMoneyUserBetting; private long totalMoneyUserBetting_;
  public bool HasTotalMoneyUserBetting { get { return hasTotalMoneyUserBetting; } }
  public long TotalMoneyUserBetting { get { return totalMoneyUserBetting_; } }
  /// <summary>
  /// Besides the single SymbolId and Money pair, the response carries a list of BauCuaListBetting
  /// rows, and the two are stored independently.
  /// </summary>
  private pbc::PopsicleList<BauCuaListBetting> listBetting_ = new pbc::PopsicleList<BauCuaListBetting>();
  public scg::IList<BauCuaListBetting> ListBettingList { get { return pbc::Lists.AsReadOnly(listBetting_); } }
  public int ListBettingCount { get { return listBetting_.Count; } }
  public BauCuaListBetting GetListBetting(int index) { return listBetting_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaBettingResponse, Builder> {
    public Builder SetResult(int value) { PrepareBuilder(); result.hasResult = true; result.result_ = value; return this; }
    /// <summary>
    /// SetNotice throws on null before PrepareBuilder, so a failed call leaves the notice and its
    /// flag unchanged.
    /// </summary>
    public Builder SetNotice(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasNotice = true; result.notice_ = value; return this; }
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
    public Builder SetTotalMoneyBetting(long value) { PrepareBuilder(); result.hasTotalMoneyBetting = true; result.totalMoneyBetting_ = value; return this; }
    public Builder SetTotalMoneyUserBetting(long value) { PrepareBuilder(); result.hasTotalMoneyUserBetting = true; result.totalMoneyUserBetting_ = value; return this; }
    /// <summary>
    /// Rows appended here keep call order, so GetListBetting(0) is the first row added.
    /// </summary>
    public Builder AddListBetting(BauCuaListBetting value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listBetting_.Add(value); return this; }
    public Builder AddListBetting(BauCuaListBetting.Builder builderForValue) { PrepareBuilder(); result.listBetting_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListBetting(scg::IEnumerable<BauCuaListBetting> values) { PrepareBuilder(); result.listBetting_.Add(values); return this; }
  }
}

public sealed partial class BauCuaCancelBettingRequest : pb::GeneratedMessage<BauCuaCancelBettingRequest, BauCuaCancelBettingRequest.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaCancelBettingRequest, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaCancelBettingRequest__FieldAccessorTable; } }
  /// <summary>
  /// This type has the same fields as BauCuaBettingRequest, a long Money and an int SymbolId, but
  /// is its own type, so a betting request cannot be passed where a cancel request is expected.
  /// </summary>
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasSymbolId; private int symbolId_;
  public bool HasSymbolId { get { return hasSymbolId; } }
  public int SymbolId { get { return symbolId_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaCancelBettingRequest, Builder> {
    /// <summary>
    /// The cancel setters chain: b.SetMoney(500).SetSymbolId(2) marks both fields present.
    /// </summary>
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
  }
}

public sealed partial class BauCuaCancelBettingResponse : pb::GeneratedMessage<BauCuaCancelBettingResponse, BauCuaCancelBettingResponse.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaCancelBettingResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaCancelBettingResponse__FieldAccessorTable; } }
  /// <summary>
  /// The cancel response has the fields of BauCuaBettingResponse minus Result and Notice: user,
  /// amount, symbol, both totals and the row list.
  /// </summary>
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasSymbolId; private int symbolId_;
  public bool HasSymbolId { get { return hasSymbolId; } }
  public int SymbolId { get { return symbolId_; } }
  private bool hasTotalMoneyBetting; private long totalMoneyBetting_;
  public bool HasTotalMoneyBetting { get { return hasTotalMoneyBetting; } }
  public long TotalMoneyBetting { get { return totalMoneyBetting_; } }
  private bool hasTotalMoneyUserBetting; private long totalMoneyUserBetting_;
  public bool HasTotalMoneyUserBetting { get { return hasTotalMoneyUserBetting; } }
  public long TotalMoneyUserBetting { get { return totalMoneyUserBetting_; } }
  /// <summary>
  /// The rows are the shared BauCuaListBetting type, so code reading rows from a betting response
  /// can read these unchanged.
  /// </summary>
  private pbc::PopsicleList<BauCuaListBetting> listBetting_ = new pbc::PopsicleList<BauCuaListBetting>();
  public scg::IList<BauCuaListBetting> ListBettingList { get { return pbc::Lists.AsReadOnly(listBetting_); } }
  public int ListBettingCount { get { return listBetting_.Count; } }
  public BauCuaListBetting GetListBetting(int index) { return listBetting_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaCancelBettingResponse, Builder> {
    /// <summary>
    /// b.SetUserId(7).SetMoney(500).SetSymbolId(2) sets three has-flags and leaves both totals at 0
    /// with their flags false.
    /// </summary>
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetSymbolId(int value) { PrepareBuilder(); result.hasSymbolId = true; result.symbolId_ = value; return this; }
    public Builder SetTotalMoneyBetting(long value) { PrepareBuilder(); result.hasTotalMoneyBetting = true; result.totalMoneyBetting_ = value; return this; }
    public Builder SetTotalMoneyUserBetting(long value) { PrepareBuilder(); result.hasTotalMoneyUserBetting = true; result.totalMoneyUserBetting_ = value; return this; }
    /// <summary>
    /// A null row throws before PrepareBuilder; the builder overload builds its row at the call.
    /// </summary>
    public Builder AddListBetting(BauCuaListBetting value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.listBetting_.Add(value); return this; }
    public Builder AddListBetting(BauCuaListBetting.Builder builderForValue) { PrepareBuilder(); result.listBetting_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeListBetting(scg::IEnumerable<BauCuaListBetting> values) { PrepareBuilder(); result.listBetting_.Add(values); return this; }
  }
}

public sealed partial class ResultBauCuaPlayer : pb::GeneratedMessage<ResultBauCuaPlayer, ResultBauCuaPlayer.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<ResultBauCuaPlayer, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_ResultBauCuaPlayer__FieldAccessorTable; } }
  private bool hasUserId; private int userId_;
  public bool HasUserId { get { return hasUserId; } }
  public int UserId { get { return userId_; } }
  /// <summary>
  /// Symbol ids are repeated ints, so one player's result can name several symbols, the same id
  /// more than once included.
  /// </summary>
  private pbc::PopsicleList<int> symbolId_ = new pbc::PopsicleList<int>();
  public scg::IList<int> SymbolIdList { get { return pbc::Lists.AsReadOnly(symbolId_); } }
  public int SymbolIdCount { get { return symbolId_.Count; } }
  public int GetSymbolId(int index) { return symbolId_[index]; }
  /// <summary>
  /// Desc reads "" when unset, so it can be shown without a null check.
  /// </summary>
  private bool hasDesc; private string desc_ = "";
  public bool HasDesc { get { return hasDesc; } }
  public string Desc { get { return desc_; } }
  /// <summary>
  /// Money and TotalMoney are separate longs, and this message does not derive one from the other.
  /// </summary>
  private bool hasMoney; private long money_;
  public bool HasMoney { get { return hasMoney; } }
  public long Money { get { return money_; } }
  private bool hasTotalMoney; private long totalMoney_;
  public bool HasTotalMoney { get { return hasTotalMoney; } }
  public long TotalMoney { get { return totalMoney_; } }
  /// <summary>
  /// rankPlayer_ defaults to EnumUserRankWin.rank_1, as in BaiCaoStopGameResponse.Player;
  /// HasRankPlayer tells a real rank_1 from an unset one.
  /// </summary>
  private bool hasRankPlayer; private com.velretor.nplay.proto.EnumUserRankWin rankPlayer_ = com.velretor.nplay.proto.EnumUserRankWin.rank_1;
  public bool HasRankPlayer { get { return hasRankPlayer; } }
  public com.velretor.nplay.proto.EnumUserRankWin RankPlayer { get { return rankPlayer_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<ResultBauCuaPlayer, Builder> {
    public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
    /// <summary>
    /// AddSymbolId appends one id; AddRangeSymbolId appends several, so {4, 4} adds two entries.
    /// </summary>
    public Builder AddSymbolId(int value) { PrepareBuilder(); result.symbolId_.Add(value); return this; }
    public Builder AddRangeSymbolId(scg::IEnumerable<int> values) { PrepareBuilder(); result.symbolId_.Add(values); return this; }
    /// <summary>
    /// SetDesc throws on null before any change; an empty string marks Desc present with no text.
    /// </summary>
    public Builder SetDesc(string value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasDesc = true; result.desc_ = value; return this; }
    public Builder SetMoney(long value) { PrepareBuilder(); result.hasMoney = true; result.money_ = value; return this; }
    public Builder SetTotalMoney(long value) { PrepareBuilder(); result.hasTotalMoney = true; result.totalMoney_ = value; return this; }
    public Builder SetRankPlayer(com.velretor.nplay.proto.EnumUserRankWin value) { PrepareBuilder(); result.hasRankPlayer = true; result.rankPlayer_ = value; return this; }
  }
}

public sealed partial class BauCuaRollDice : pb::GeneratedMessage<BauCuaRollDice, BauCuaRollDice.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaRollDice, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaRollDice__FieldAccessorTable; } }
  /// <summary>
  /// result_ is the repeated int list behind ResultList. Inside the builder it is reached as
  /// result.result_, where result is the message being built and result_ is this list.
  /// </summary>
  private pbc::PopsicleList<int> result_ = new pbc::PopsicleList<int>();
  public scg::IList<int> ResultList { get { return pbc::Lists.AsReadOnly(result_); } }
  public int ResultCount { get { return result_.Count; } }
  /// <summary>
  /// GetResult(i) needs 0 &lt;= i &lt; ResultCount, and ResultCount is however many ints were
  /// added, not a fixed size.
  /// </summary>
  public int GetResult(int index) { return result_[index]; }
  /// <summary>
  /// resultBauCuaPlayer_ holds the top-level ResultBauCuaPlayer type, named with global:: like the
  /// envelope's payloads.
  /// </summary>
  private pbc::PopsicleList<global::ResultBauCuaPlayer> resultBauCuaPlayer_ = new pbc::PopsicleList<global::ResultBauCuaPlayer>();
  public scg::IList<global::ResultBauCuaPlayer> ResultBauCuaPlayerList { get { return pbc::Lists.AsReadOnly(resultBauCuaPlayer_); } }
  public int ResultBauCuaPlayerCount { get { return resultBauCuaPlayer_.Count; } }
  public global::ResultBauCuaPlayer GetResultBauCuaPlayer(int index) { return resultBauCuaPlayer_[index]; }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaRollDice, Builder> {
    /// <summary>
    /// AddResult appends a single int, so AddResult(1).AddResult(5).AddResult(5) leaves ResultList
    /// as {1, 5, 5}.
    /// </summary>
    public Builder AddResult(int value) { PrepareBuilder(); result.result_.Add(value); return this; }
    public Builder AddRangeResult(scg::IEnumerable<int> values) { PrepareBuilder(); result.result_.Add(values); return this; }
    /// <summary>
    /// AddResultBauCuaPlayer rejects a null entry, while the builder overload stores what Build()
    /// returns at the call.
    /// </summary>
    public Builder AddResultBauCuaPlayer(global::ResultBauCuaPlayer value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.resultBauCuaPlayer_.Add(value); return this; }
    public Builder AddResultBauCuaPlayer(global::ResultBauCuaPlayer.Builder builderForValue) { PrepareBuilder(); result.resultBauCuaPlayer_.Add(builderForValue.Build()); return this; }
    public Builder AddRangeResultBauCuaPlayer(scg::IEnumerable<global::ResultBauCuaPlayer> values) { PrepareBuilder(); result.resultBauCuaPlayer_.Add(values); return this; }
  }
}

public sealed partial class BauCuaStartGameResponse : pb::GeneratedMessage<BauCuaStartGameResponse, BauCuaStartGameResponse.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaStartGameResponse, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaStartGameResponse__FieldAccessorTable; } }
  /// <summary>
  /// The BauCua start response holds a time limit and a player list but no money field, unlike
  /// BaiCaoStartGameResponse.
  /// </summary>
  private bool hasTimeLimit; private int timeLimit_;
  public bool HasTimeLimit { get { return hasTimeLimit; } }
  public int TimeLimit { get { return timeLimit_; } }
  private pbc::PopsicleList<BauCuaStartGameResponse.Types.Player> player_ = new pbc::PopsicleList<BauCuaStartGameResponse.Types.Player>();
  public scg::IList<BauCuaStartGameResponse.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BauCuaStartGameResponse.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaStartGameResponse_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      /// <summary>
      /// A start Player added with only SetUserId reads IsPlay false with HasIsPlay false.
      /// </summary>
      private bool hasIsPlay; private bool isPlay_;
      public bool HasIsPlay { get { return hasIsPlay; } }
      public bool IsPlay { get { return isPlay_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        public Builder SetIsPlay(bool value) { PrepareBuilder(); result.hasIsPlay = true; result.isPlay_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaStartGameResponse, Builder> {
    /// <summary>
    /// SetTimeLimit and the player adders can be mixed in any order, and the player list keeps the
    /// order of the AddPlayer calls.
    /// </summary>
    public Builder SetTimeLimit(int value) { PrepareBuilder(); result.hasTimeLimit = true; result.timeLimit_ = value; return this; }
    public Builder AddPlayer(BauCuaStartGameResponse.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BauCuaStartGameResponse.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BauCuaStartGameResponse.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}

public sealed partial class BauCuaFinishMessage : pb::GeneratedMessage<BauCuaFinishMessage, BauCuaFinishMessage.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaFinishMessage, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaFinishMessage__FieldAccessorTable; } }
  /// <summary>
  /// The id is spelled UserID here, so its members are HasUserID, UserID and SetUserID, not the
  /// UserId spelling used elsewhere.
  /// </summary>
  private bool hasUserID; private int userID_;
  public bool HasUserID { get { return hasUserID; } }
  public int UserID { get { return userID_; } }
  /// <summary>
  /// isFinish_ starts true, so a BauCuaFinishMessage with no SetIsFinish call reads IsFinish true
  /// while HasIsFinish is false.
  /// </summary>
  private bool hasIsFinish; private bool isFinish_ = true;
  public bool HasIsFinish { get { return hasIsFinish; } }
  public bool IsFinish { get { return isFinish_; } }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaFinishMessage, Builder> {
    public Builder SetUserID(int value) { PrepareBuilder(); result.hasUserID = true; result.userID_ = value; return this; }
    /// <summary>
    /// Calling SetIsFinish(false) is what makes IsFinish read false; a message that skips it reads
    /// true.
    /// </summary>
    public Builder SetIsFinish(bool value) { PrepareBuilder(); result.hasIsFinish = true; result.isFinish_ = value; return this; }
  }
}

public sealed partial class BauCuaUpdateInfo : pb::GeneratedMessage<BauCuaUpdateInfo, BauCuaUpdateInfo.Builder> {
  protected override pb::FieldAccess.FieldAccessorTable<BauCuaUpdateInfo, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaUpdateInfo__FieldAccessorTable; } }
  /// <summary>
  /// The update carries per-user betting totals and nothing else: each Player pairs a UserId with
  /// TotalMoneyUserBetting.
  /// </summary>
  private pbc::PopsicleList<BauCuaUpdateInfo.Types.Player> player_ = new pbc::PopsicleList<BauCuaUpdateInfo.Types.Player>();
  public scg::IList<BauCuaUpdateInfo.Types.Player> PlayerList { get { return pbc::Lists.AsReadOnly(player_); } }
  public int PlayerCount { get { return player_.Count; } }
  public BauCuaUpdateInfo.Types.Player GetPlayer(int index) { return player_[index]; }
  public static partial class Types {
    public sealed partial class Player : pb::GeneratedMessage<Player, Player.Builder> {
      protected override pb::FieldAccess.FieldAccessorTable<Player, Builder> InternalFieldAccessors { get { return com.velretor.nplay.proto.baucua.internal__static_BauCuaUpdateInfo_Player__FieldAccessorTable; } }
      private bool hasUserId; private int userId_;
      public bool HasUserId { get { return hasUserId; } }
      public int UserId { get { return userId_; } }
      private bool hasTotalMoneyUserBetting; private long totalMoneyUserBetting_;
      public bool HasTotalMoneyUserBetting { get { return hasTotalMoneyUserBetting; } }
      public long TotalMoneyUserBetting { get { return totalMoneyUserBetting_; } }
      public sealed partial class Builder : pb::GeneratedBuilder<Player, Builder> {
        public Builder SetUserId(int value) { PrepareBuilder(); result.hasUserId = true; result.userId_ = value; return this; }
        /// <summary>
        /// SetTotalMoneyUserBetting stores the long as given, replacing any earlier value on this
        /// Player.
        /// </summary>
        public Builder SetTotalMoneyUserBetting(long value) { PrepareBuilder(); result.hasTotalMoneyUserBetting = true; result.totalMoneyUserBetting_ = value; return this; }
      }
    }
  }
  public sealed partial class Builder : pb::GeneratedBuilder<BauCuaUpdateInfo, Builder> {
    /// <summary>
    /// Adding two Players with the same UserId keeps both entries, because the list does not merge
    /// entries by id.
    /// </summary>
    public Builder AddPlayer(BauCuaUpdateInfo.Types.Player value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.player_.Add(value); return this; }
    public Builder AddPlayer(BauCuaUpdateInfo.Types.Player.Builder builderForValue) { PrepareBuilder(); result.player_.Add(builderForValue.Build()); return this; }
    public Builder AddRangePlayer(scg::IEnumerable<BauCuaUpdateInfo.Types.Player> values) { PrepareBuilder(); result.player_.Add(values); return this; }
  }
}
namespace com.velretor.nplay.proto {

  public sealed partial class BauCuaMessage : pb::GeneratedMessage<BauCuaMessage, BauCuaMessage.Builder> {
    protected override pb::FieldAccess.FieldAccessorTable<BauCuaMessage, Builder> InternalFieldAccessors { get { return baucua.internal__static_BauCuaMessage__FieldAccessorTable; } }
    /// <summary>
    /// command_ starts at BauCuaCommand.BETTING, so an envelope with no SetCommand call reads
    /// Command as BETTING. HasCommand is false in that case and is how to tell.
    /// </summary>
    private bool hasCommand; private BauCuaCommand command_ = BauCuaCommand.BETTING;
    public bool HasCommand { get { return hasCommand; } }
    public BauCuaCommand Command { get { return command_; } }
    /// <summary>
    /// Each payload slot is a reference plus a has-flag. The command and the payloads are set
    /// independently, so a Command value does not make any payload present.
    /// </summary>
    private bool hasBauCuaStartGameResponse; private global::BauCuaStartGameResponse bauCuaStartGameResponse_;
    public bool HasBauCuaStartGameResponse { get { return hasBauCuaStartGameResponse; } }
    /// <summary>
    /// The getter falls back to DefaultInstance when unset: on an envelope holding only a roll,
    /// BauCuaStartGameResponse.TimeLimit reads 0 and PlayerCount 0.
    /// </summary>
    public global::BauCuaStartGameResponse BauCuaStartGameResponse { get { return bauCuaStartGameResponse_ ?? global::BauCuaStartGameResponse.DefaultInstance; } }
    private bool hasBauCuaJoinGameSuccess; private global::BauCuaJoinGameSuccess bauCuaJoinGameSuccess_;
    public bool HasBauCuaJoinGameSuccess { get { return hasBauCuaJoinGameSuccess; } }
    public global::BauCuaJoinGameSuccess BauCuaJoinGameSuccess { get { return bauCuaJoinGameSuccess_ ?? global::BauCuaJoinGameSuccess.DefaultInstance; } }
    private bool hasBauCuaPlayingGame; private global::BauCuaPlayingGame bauCuaPlayingGame_;
    public bool HasBauCuaPlayingGame { get { return hasBauCuaPlayingGame; } }
    public global::BauCuaPlayingGame BauCuaPlayingGame { get { return bauCuaPlayingGame_ ?? global::BauCuaPlayingGame.DefaultInstance; } }
    private bool hasBauCuaBettingRequest; private global::BauCuaBettingRequest bauCuaBettingRequest_;
    public bool HasBauCuaBettingRequest { get { return hasBauCuaBettingRequest; } }
    /// <summary>
    /// Request and response payloads have separate slots, so a betting request and a betting
    /// response can both sit in one envelope.
    /// </summary>
    public global::BauCuaBettingRequest BauCuaBettingRequest { get { return bauCuaBettingRequest_ ?? global::BauCuaBettingRequest.DefaultInstance; } }
    private bool hasBauCuaBettingResponse; private global::BauCuaBettingResponse bauCuaBettingResponse_;
    public bool HasBauCuaBettingResponse { get { return hasBauCuaBettingResponse; } }
    public global::BauCuaBettingResponse BauCuaBettingResponse { get { return bauCuaBettingResponse_ ?? global::BauCuaBettingResponse.DefaultInstance; } }
    private bool hasBauCuaCancelBettingRequest; private global::BauCuaCancelBettingRequest bauCuaCancelBettingRequest_;
    public bool HasBauCuaCancelBettingRequest { get { return hasBauCuaCancelBettingRequest; } }
    public global::BauCuaCancelBettingRequest BauCuaCancelBettingRequest { get { return bauCuaCancelBettingRequest_ ?? global::BauCuaCancelBettingRequest.DefaultInstance; } }
    private bool hasBauCuaCancelBettingResponse; private global::BauCuaCancelBettingResponse bauCuaCancelBettingResponse_;
    public bool HasBauCuaCancelBettingResponse { get { return hasBauCuaCancelBettingResponse; } }
    public global::BauCuaCancelBettingResponse BauCuaCancelBettingResponse { get { return bauCuaCancelBettingResponse_ ?? global::BauCuaCancelBettingResponse.DefaultInstance; } }
    private bool hasBauCuaRollDice; private global::BauCuaRollDice bauCuaRollDice_;
    public bool HasBauCuaRollDice { get { return hasBauCuaRollDice; } }
    /// <summary>
    /// An unset roll slot reads DefaultInstance, whose ResultCount and ResultBauCuaPlayerCount are
    /// both 0.
    /// </summary>
    public global::BauCuaRollDice BauCuaRollDice { get { return bauCuaRollDice_ ?? global::BauCuaRollDice.DefaultInstance; } }
    private bool hasBauCuaFinishMessage; private global::BauCuaFinishMessage bauCuaFinishMessage_;
    public bool HasBauCuaFinishMessage { get { return hasBauCuaFinishMessage; } }
    /// <summary>
    /// The finish slot's DefaultInstance reads IsFinish true, since that message type starts
    /// isFinish_ at true.
    /// </summary>
    public global::BauCuaFinishMessage BauCuaFinishMessage { get { return bauCuaFinishMessage_ ?? global::BauCuaFinishMessage.DefaultInstance; } }
    /// <summary>
    /// The update slot keeps the doubled name BauCuaBauCuaUpdateInfo in its flag, field, getter and
    /// setters, while its type is BauCuaUpdateInfo.
    /// </summary>
    private bool hasBauCuaBauCuaUpdateInfo; private global::BauCuaUpdateInfo bauCuaBauCuaUpdateInfo_;
    public bool HasBauCuaBauCuaUpdateInfo { get { return hasBauCuaBauCuaUpdateInfo; } }
    public global::BauCuaUpdateInfo BauCuaBauCuaUpdateInfo { get { return bauCuaBauCuaUpdateInfo_ ?? global::BauCuaUpdateInfo.DefaultInstance; } }
    public sealed partial class Builder : pb::GeneratedBuilder<BauCuaMessage, Builder> {
      /// <summary>
      /// SetCommand takes the enum by value, so there is no null check; calling it again overwrites
      /// the earlier command.
      /// </summary>
      public Builder SetCommand(BauCuaCommand value) { PrepareBuilder(); result.hasCommand = true; result.command_ = value; return this; }
      /// <summary>
      /// Value overloads throw on null before any state changes. Builder overloads call Build() on
      /// the argument and store what it returns.
      /// </summary>
      public Builder SetBauCuaStartGameResponse(global::BauCuaStartGameResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaStartGameResponse = true; result.bauCuaStartGameResponse_ = value; return this; }
      public Builder SetBauCuaStartGameResponse(global::BauCuaStartGameResponse.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaStartGameResponse = true; result.bauCuaStartGameResponse_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaJoinGameSuccess(global::BauCuaJoinGameSuccess value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaJoinGameSuccess = true; result.bauCuaJoinGameSuccess_ = value; return this; }
      public Builder SetBauCuaJoinGameSuccess(global::BauCuaJoinGameSuccess.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaJoinGameSuccess = true; result.bauCuaJoinGameSuccess_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaPlayingGame(global::BauCuaPlayingGame value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaPlayingGame = true; result.bauCuaPlayingGame_ = value; return this; }
      public Builder SetBauCuaPlayingGame(global::BauCuaPlayingGame.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaPlayingGame = true; result.bauCuaPlayingGame_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaBettingRequest(global::BauCuaBettingRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaBettingRequest = true; result.bauCuaBettingRequest_ = value; return this; }
      public Builder SetBauCuaBettingRequest(global::BauCuaBettingRequest.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaBettingRequest = true; result.bauCuaBettingRequest_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaBettingResponse(global::BauCuaBettingResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaBettingResponse = true; result.bauCuaBettingResponse_ = value; return this; }
      public Builder SetBauCuaBettingResponse(global::BauCuaBettingResponse.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaBettingResponse = true; result.bauCuaBettingResponse_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaCancelBettingRequest(global::BauCuaCancelBettingRequest value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaCancelBettingRequest = true; result.bauCuaCancelBettingRequest_ = value; return this; }
      public Builder SetBauCuaCancelBettingRequest(global::BauCuaCancelBettingRequest.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaCancelBettingRequest = true; result.bauCuaCancelBettingRequest_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaCancelBettingResponse(global::BauCuaCancelBettingResponse value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaCancelBettingResponse = true; result.bauCuaCancelBettingResponse_ = value; return this; }
      public Builder SetBauCuaCancelBettingResponse(global::BauCuaCancelBettingResponse.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaCancelBettingResponse = true; result.bauCuaCancelBettingResponse_ = builderForValue.Build(); return this; }
      /// <summary>
      /// Setting the roll slot a second time keeps only the second payload, because each slot holds
      /// one value.
      /// </summary>
      public Builder SetBauCuaRollDice(global::BauCuaRollDice value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaRollDice = true; result.bauCuaRollDice_ = value; return this; }
      public Builder SetBauCuaRollDice(global::BauCuaRollDice.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaRollDice = true; result.bauCuaRollDice_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaFinishMessage(global::BauCuaFinishMessage value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaFinishMessage = true; result.bauCuaFinishMessage_ = value; return this; }
      public Builder SetBauCuaFinishMessage(global::BauCuaFinishMessage.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaFinishMessage = true; result.bauCuaFinishMessage_ = builderForValue.Build(); return this; }
      public Builder SetBauCuaBauCuaUpdateInfo(global::BauCuaUpdateInfo value) { pb::ThrowHelper.ThrowIfNull(value, "value"); PrepareBuilder(); result.hasBauCuaBauCuaUpdateInfo = true; result.bauCuaBauCuaUpdateInfo_ = value; return this; }
      /// <summary>
      /// The builder overload for the update slot builds the BauCuaUpdateInfo at the call; a null
      /// builder fails inside that call.
      /// </summary>
      public Builder SetBauCuaBauCuaUpdateInfo(global::BauCuaUpdateInfo.Builder builderForValue) { PrepareBuilder(); result.hasBauCuaBauCuaUpdateInfo = true; result.bauCuaBauCuaUpdateInfo_ = builderForValue.Build(); return this; }
    }
  }
}

#endregion Designer generated code
