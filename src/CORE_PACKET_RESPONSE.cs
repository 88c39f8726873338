/// <summary>
/// Result codes of a dispatched message; a message from the server carries RES_SUCCESS.
/// </summary>
public static class CORE_PACKET_RESPONSE
{
    public const int RES_SUCCESS = 0;
}
