/*
 * Four gradient directions, implicitly numbered 0 to 3 in listed order.
 */
namespace UnityEngine.UI.Extensions {
	public enum GradientDir {
		Vertical,
		Horizontal,
		DiagonalLeftToRight,
		DiagonalRightToLeft,
	}
}
