using UnityEngine;

/// <summary>
/// What the client tells the server about itself when it logs in.
/// </summary>
public static class InGameSetting
{
    /// <summary>
    /// The distribution channel the build is published through.
    /// </summary>
    public const int ProviderId = 1;

    public static string AppVersion { get { return Application.version; } }
    public static string OS { get { return Application.platform.ToString(); } }
    public static string DeviceId { get { return SystemInfo.deviceUniqueIdentifier; } }
    public static string DeviceModel { get { return SystemInfo.deviceModel; } }
    public static string BundleId { get { return Application.identifier; } }
    public static string ModelDevice { get { return SystemInfo.deviceModel; } }
    public static string SoftwareDevice { get { return SystemInfo.operatingSystem; } }
}
