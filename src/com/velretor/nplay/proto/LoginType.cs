/*
 * Four sign-in kinds numbered 1 to 4; zero matches no member.
 */
namespace com.velretor.nplay.proto {
    public enum LoginType {
        FACEBOOK = 1,
        GOOGLE = 2,
        GAMECENTER = 3,
        GUEST = 4
    }
}
