/*
 * Selection contract; a Component subclass satisfies transform through its inherited property.
 */
namespace UnityEngine.UI.Extensions
{
	public interface IBoxSelectable
	{
		bool selected { get; set; }
		bool preSelected { get; set; }
		Transform transform { get; }
	}
}
