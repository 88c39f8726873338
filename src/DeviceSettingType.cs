/// <summary>
/// The table's sound button cycles through these.
/// </summary>
public enum DeviceSettingType
{
    SOUND_ON,
    SOUND_OFF,
    VIBERATE
}
