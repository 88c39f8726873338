/// <summary>
/// What a Seat hands over when the table is rearranged.
/// </summary>
public class SeatData : BaseSeatData
{
    public bool IsActive { get; set; }
    public bool IsHidden { get; set; }
    public bool IsOwner { get; set; }
    public bool IsPlaying { get; set; }
    public bool IsReady { get; set; }
    public bool IsTimelineRunning { get; set; }
    public float CurrentTime { get; set; }
    public float MaxTime { get; set; }
    public CardData HandCardData { get; set; }
    public RankType Rank { get; set; }
    public int? DestinationData { get; set; }
}
