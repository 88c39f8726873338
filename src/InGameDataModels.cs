using System;
using System.Collections.Generic;

// 
// Model tinh toan danh cho Lieng
//
public class LiengInGameDataModel : InGameDataModel
{
    /// <summary>
    /// Lieng hand state; it holds the same round, turn and pot fields as the Xito model, but its
    /// hand type is EnumLiengTypeEx.
    /// </summary>
    public LiengInGameDataModel() : base() { }

    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }
    public int UserGotTurnId { get; set; }
    /// <summary>
    /// No constructor here sets the lists, so Users and Actions stay null until a caller assigns
    /// them.
    /// </summary>
    public List<LiengUserInRoomInfo> Users { get; set; }
    public List<LiengGameAction> Actions { get; set; }
    /// <summary>
    /// Pot amounts are long, while the per-player figures in other models are int, so large totals
    /// are not squeezed into 32 bits here.
    /// </summary>
    public long PotLastRaiseMoney { get; set; }
    public long PotTotalMoney { get; set; }
    /// <summary>
    /// Typed as EnumLiengTypeEx, so it cannot be swapped with XitoHandType without a conversion.
    /// </summary>
    public EnumLiengTypeEx HandType { get; set; }
}

//
// Ket qua bai nguoi choi
//
public class MaubinhHandInfo
{
    /// <summary>
    /// One Mau binh arrangement made of three card rows, bottom, middle and top, each with its own
    /// hand-type code.
    /// </summary>
    public MaubinhHandInfo() { }

    public List<int> ListCardBot { get; set; }
    public int TypeHandBot { get; set; }

    public List<int> ListCardMid { get; set; }
    public int TypeHandMid { get; set; }

    public List<int> ListCardTop { get; set; }
    public int TypeHandTop { get; set; }

    /// <summary>
    /// Set apart from the three rows; it is stored as a separate flag and not derived from them
    /// here.
    /// </summary>
    public bool IsLung { get; set; }
    public int OverallHandType { get; set; }
}

//
// Ket qua cua 1 nguoi choi
// 
public class MaubinhUserResult
{
    /// <summary>
    /// Per-player settlement; the money, chi counts and per-row amounts are filled in by the sender
    /// and are not worked out in this class.
    /// </summary>
    public MaubinhUserResult() { }

    public int UserId { get; set; }
    /// <summary>
    /// Total money is long, but the per-row WinMoneyChi values are int, so summing the rows needs a
    /// long accumulator.
    /// </summary>
    public long TotalWinMoney { get; set; }
    public int TotalWinChi { get; set; }
    public int OverallHandType { get; set; }
    public int TotalWinChiMaubinh { get; set; }
    public int NumWinChi_1 { get; set; }
    public int NumWinChi_2 { get; set; }
    public int NumWinChi_3 { get; set; }
    public int NumWinChi_Ace { get; set; }
    public MaubinhHandInfo HandInfo { get; set; }
    public int WinMoneyChi_1 { get; set; }
    public int WinMoneyChi_2 { get; set; }
    public int WinMoneyChi_3 { get; set; }

    // la da bien lang thanh tich
    public bool IsLoseAllChi { get; set; }
}

//
// Ket qua thanh tich bien lang
//
public class MaubinhJackpotResult
{
    public MaubinhJackpotResult() { }

    public int UserId { get; set; }
    public long TotalWinMoney { get; set; }
}

//
// Thong tin user trong phong
//
public class UserInMaubinhRoomCurrentData : UserInRoomCurrentData
{
    /// <summary>
    /// Extends the base room entry with a finished-arranging flag and a converted money value for
    /// Mau binh.
    /// </summary>
    public UserInMaubinhRoomCurrentData() : base() { }
    public bool IsFinish { get; set; } // da hoan thanh bai
    public long Money { get; set; } // tien quy doi
}

//
// Thong tin van choi
//
public class MaubinhInGameDataModel : InGameDataModel
{
    public MaubinhInGameDataModel() : base() { }

    public MaubinhHandInfo UserHandInfo { get; set; }

    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }

    /// <summary>
    /// Null until assigned; there is one entry per user in the room.
    /// </summary>
    public List<UserInMaubinhRoomCurrentData> ListDatas { get; set; }
}

//
// Dinh nghia 1 list cac bo bai phom
//
public class ListCreateCardPhom : List<List<int>>
{
    /// <summary>
    /// List of card groups where each inner list is one group of card ids.
    /// </summary>
    public ListCreateCardPhom() : base() { }
    public ListCreateCardPhom(Int32 capacity) : base(capacity) { }
    /// <summary>
    /// Copies only the outer list, so the inner card lists are shared with the source.
    /// </summary>
    public ListCreateCardPhom(ListCreateCardPhom list) : base(list) { }//copy constructor
}

//
// Thong tin user ket thuc
//
public class PhomUserFinishInfo
{
    public PhomUserFinishInfo() { }

    public int UserId { get; set; }
    public int Score { get; set; }
    public int RankWin { get; set; } // Thu hang
    /// <summary>
    /// Card ids still held when the round ends; null unless the sender sets it.
    /// </summary>
    public List<int> CardsLeft { get; set; }
}

//
// Thong tin user trong game
//
public class PhomUserInfo
{
    public PhomUserInfo() { }

    public int UserId { get; set; }

    // Cac nhom la da danh ra
    public List<int> PlayedCards { get; set; }

    // Cac nhom la da an duoc
    public List<int> EarnedCards { get; set; }

    // Cac nhom la da ha phom
    public ListCreateCardPhom PhomShowedCards { get; set; }

    // Danh dau user co trong game hien hanh
    public bool IsPlaying { get; set; }
}

//
// Model thong tin cua game
//
public class PhomInGameDataModel : InGameDataModel
{
    /// <summary>
    /// Phom round state; every list property starts null.
    /// </summary>
    public PhomInGameDataModel() : base() { }

    // Thong tin cac thoi gian
    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }

    // Danh dau nguoi choi con luot
    public int UserGotTurnId { get; set; }

    // So luong la bai con trong tui
    public int RemainCards { get; set; }

    // Thu tu phat bai nguoi choi chua danh
    public int FirstHaId { get; set; }

    // Danh sach cac user dang choi
    public List<PhomUserInfo> ListInfos { get; set; }
    // Danh sach cac la bai tren tay
    public List<int> ListHandCards { get; set; }
    // Danh sach cac la bai da ha phom
    public ListCreateCardPhom ListPhom { get; set; }

    // Danh sach cac action lua chon ung voi loai action
    public List<PhomListActionEx> ListAction { get; set; }
}

//
// Model thong tin cua game
//
public class TLMNInGameDataModel : InGameDataModel
{
    public TLMNInGameDataModel() : base() { }

    // Thong tin cac thoi gian
    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }

    // Danh dau nguoi choi con luot
    public int UserGotTurnId { get; set; }

    // Thong tin bai danh ra
    public int PlayedUserId { get; set; }
    /// <summary>
    /// Pairs with PlayedUserId to say who played these cards.
    /// </summary>
    public List<int> PlayedCardIds { get; set; }

    // Bai cua nguoi choi
    public List<int> PlayerHandCards { get; set; }
}

/// <summary>
/// Thong tin ket qua của user.
/// </summary>
public class XitoUserHandInfo
{
    /// <summary>
    /// Cards for one user; IsPlay marks whether that user takes part in the round.
    /// </summary>
    public XitoUserHandInfo() { }

    public int UserId { get; set; }
    public bool IsPlay { get; set; }
    public List<int> CardIds { get; set; }
}

/// <summary>
/// Ket qua chi tiet cua user sau khi tinh toan.
/// </summary>
public class XitoResultInfo
{
    public XitoResultInfo() { }

    public int UserId { get; set; }
    public List<int> ListCards { get; set; }
    public List<int> ListResults { get; set; }

    public XitoHandType Type { get; set; }
    public string Description { get; set; }

    public long Money { get; set; }
    public long TotalMoney { get; set; }
    /// <summary>
    /// Placing taken from RankType; it is separate from Money and TotalMoney.
    /// </summary>
    public RankType Rank { get; set; }
}

// 
// Thong tin user trong phong
//
public class XitoUserInRoomInfo
{
    public XitoUserInRoomInfo() { }

    // Id user
    public int UserId { get; set; }
    // Tên user
    public string Username { get; set; }
    // Vị trí (ghế)
    public int Position { get; set; }
    // Tổng tiền
    public int TotalMoney { get; set; }
    // Tiền đặt cược
    public long BetMoney { get; set; }
    // Hành động
    public XitoGameAction Action { get; set; }
    /// <summary>
    /// Danh sách lá bài trên người chơi.
    /// </summary>
    public List<int> ListCards { get; set; }
}

// 
// Thong tin van choi
//
public class XitoInGameDataModel : InGameDataModel
{
    /// <summary>
    /// Same shape as the Lieng model, with XitoHandType for the hand type and the table cards added
    /// in ListResultCards.
    /// </summary>
    public XitoInGameDataModel() : base() { }

    public int CurrentDuration { get; set; }
    public int GameDuration { get; set; }
    public int UserGotTurnId { get; set; }
    public List<XitoUserInRoomInfo> Users { get; set; }
    public List<XitoGameAction> Actions { get; set; }
    public long PotLastRaiseMoney { get; set; }
    public long PotTotalMoney { get; set; }
    public XitoHandType HandType { get; set; }

    /// <summary>
    /// Danh sách bài trên bàn.
    /// </summary>
    public List<int> ListResultCards { get; set; }
}
