/// <summary>
/// Carries a Token string and a CanWatch flag, both unset until assigned.
/// </summary>
public class AdsvertimentModel
{
    public AdsvertimentModel()
    {
    }

    public string Token { get; set; }

    public bool CanWatch { get; set; }
}
