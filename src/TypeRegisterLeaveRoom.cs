/// <summary>
/// What the user asked to do once the running hand ends.
/// </summary>
public enum TypeRegisterLeaveRoom
{
    None,
    NormalLeaverRoom,
    LeaverRoomAndPlayNow,
    LeaverRoomNow
}
