using com.velretor.nplay.proto;

/// <summary>
/// The Phỏm moves open to the player, as PhomListAction, plus ACTION_RESET; the buttons are
/// indexed in this order.
/// </summary>
public enum PhomListActionEx
{
    ACTION_CREATE_PHOM = (int)PhomListAction.ACTION_CREATE_PHOM,
    ACTION_GET_CARD = (int)PhomListAction.ACTION_GET_CARD,
    ACTION_EAT_CARD = (int)PhomListAction.ACTION_EAT_CARD,
    ACTION_GUI_HAPHOM = (int)PhomListAction.ACTION_GUI_HAPHOM,
    ACTION_MOVE_CARD = (int)PhomListAction.ACTION_MOVE_CARD,
    ACTION_RESET = 6,
}
