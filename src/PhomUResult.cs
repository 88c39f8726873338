/// <summary>
/// How a Phỏm player went out (U), as the server's U message numbers it.
/// </summary>
public enum PhomUResult
{
    U = 0,
    UDen = 1,
    UKhan = 2,
    UTron = 3,
}
