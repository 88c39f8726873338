/// <summary>
/// The tabs of the settings screen.
/// </summary>
public enum SettingTabItemType
{
    SYSTEM,
    SUPPORT,
    GENCODE,
}
