namespace NativeUtilities.SocialNative
{
    /// <summary>
    /// Who the player is on the platform they signed in with.
    /// </summary>
    public class SocialUserProfile
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
        public string PhotoPath { get; set; }
        /// <summary>
        /// The platform's access token.
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// The device's push token.
        /// </summary>
        public string DeviceToken { get; set; }
    }
}
