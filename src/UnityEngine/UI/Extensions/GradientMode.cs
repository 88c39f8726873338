/*
 * Two gradient modes, Global 0 and Local 1; default is Global.
 */
namespace UnityEngine.UI.Extensions
{
	public enum GradientMode {
		Global,
		Local,
	}
}
