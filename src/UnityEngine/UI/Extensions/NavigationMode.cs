/*
 * Two navigation modes; Auto is 0 and so the default.
 */
namespace UnityEngine.UI.Extensions
{
	public enum NavigationMode {
		Auto,
		Manual,
	}
}
