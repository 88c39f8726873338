/*
 * Enums for event request types (list or detail) and event kinds. Every value starts at 1, so zero
 * names no member.
 */
namespace Model.EventModel {
    public enum EvenRequestType {
        REQUEST_GET_LIST_EVENT = 1,
        REQUEST_GET_DETAIL_EVENT = 2,
    }

    public enum EventType {
        EVENT_TICH_LUY = 1,
        EVENT_GIFT = 2,
        EVENT_BANNER = 3,
        EVENT_TET_PRO = 4,
        EVENT_TET_CLASSIC = 5,
    }
}
