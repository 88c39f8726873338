/// <summary>
/// How many seats a table draws; the value is the seat count.
/// </summary>
public enum SeatType
{
    Four = 4,
    Five = 5,
    Six = 6
}
