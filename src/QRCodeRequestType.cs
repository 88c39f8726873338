/// <summary>
/// What a QR_CODE request asks for: the current code, or a new one.
/// </summary>
public enum QRCodeRequestType
{
    Get = 1,
    Refresh = 2,
}
