/// <summary>
/// Carries attribution identifiers as plain strings (campaign, media source, package name,
/// AppsFlyer id, ads id and deeplink), all null until set.
/// </summary>
public class AppsFlyerDataModel
{
    public AppsFlyerDataModel()
    {
    }

    public string CampaignId { get; set; }

    public string MediaSourceId { get; set; }

    public string PackageName { get; set; }

    public string AppsFlyerId { get; set; }

    public string AdsId { get; set; }

    public string Deeplink { get; set; }
}
