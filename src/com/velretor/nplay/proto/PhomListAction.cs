/*
 * Five phom list actions numbered 1 to 5; zero matches none.
 */
namespace com.velretor.nplay.proto {
    public enum PhomListAction {
        ACTION_CREATE_PHOM = 1,
        ACTION_GET_CARD = 2,
        ACTION_EAT_CARD = 3,
        ACTION_GUI_HAPHOM = 4,
        ACTION_MOVE_CARD = 5
    }
}
