/*
 * Three promotion kinds numbered 1 to 3; zero matches no kind.
 */
namespace com.velretor.nplay.proto {
    public enum PromotionType {
        PT_NORMAL = 1,
        PT_SPECIAL = 2,
        PT_PROMOTION = 3
    }
}
