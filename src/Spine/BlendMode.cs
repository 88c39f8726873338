/*
 * Lists four blend modes in lowercase, implicitly numbered 0 to 3.
 */
namespace Spine {
	public enum BlendMode {
		normal,
		additive,
		multiply,
		screen
	}
}
