using UnityEngine;

/// <summary>
/// carry extra game-specific data for mau binh 
/// AND as a built-in save game system
/// </summary>
public class MaubinhCardData : CardData
{
    public bool _isShowResult;
    /// <summary>
    /// Records how far result display had got, so a restored hand can resume from that step.
    /// </summary>
    public int _resultStep = 0;
    public MaubinhUserResult _result;
    public bool _isFinish;
    public bool _isPlaying;
}
