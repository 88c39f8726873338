/*
 * Three members, wife1 to wife3, numbered 1 to 3; zero matches none.
 */
namespace com.velretor.nplay.proto {
    public enum WifeType {
        wife1 = 1,
        wife2 = 2,
        wife3 = 3
    }
}
