namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// The answer to ISocial.AppInvite.
    /// </summary>
    public interface ISocialAppInviteResult : ISocialResult
    {
    }
}
