/*
 * Eight image package kinds numbered 1 to 8; zero matches no member.
 */
namespace com.velretor.nplay.proto {
    public enum ImagePackageType {
        smallStack = 1,
        bigStack = 2,
        smallBag = 3,
        bigBag = 4,
        smallPot = 5,
        bigPot = 6,
        extra = 7,
        big = 8
    }
}
