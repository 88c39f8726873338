using UnityEngine;

/// <summary>
/// Shortcuts on the engine's types.
/// </summary>
public static class ExtensionMethods
{
    /// <summary>
    /// A new instance of prefab under parent, keeping the prefab's local position, rotation and
    /// scale.
    /// </summary>
    public static GameObject AddChild(this Transform parent, GameObject prefab)
    {
        return Object.Instantiate(prefab, parent, false);
    }

    /// <summary>
    /// A name cut to the 12 characters a seat or list row has room for.
    /// </summary>
    public static string ShortenName(this string name)
    {
        return Converter.ShortenName(name, 12);
    }

    public static T GetOrAddComponent<T>(this Component component) where T : Component
    {
        var result = component.GetComponent<T>();
        if (result == null)
        {
            result = component.gameObject.AddComponent<T>();
        }
        return result;
    }

    /// <summary>
    /// The last child, drawn above its siblings.
    /// </summary>
    public static Transform GetChildAtLast(this Transform transform)
    {
        return transform.GetChild(transform.childCount - 1);
    }

    /// <summary>
    /// Sets both offsets from the anchors at once.
    /// </summary>
    public static void UpdateOffset(this RectTransform transform, Vector2 offsetMin, Vector2 offsetMax)
    {
        transform.offsetMin = offsetMin;
        transform.offsetMax = offsetMax;
    }

    /// <summary>
    /// The text's UTF-8 bytes in base64; null or empty text is returned as it is.
    /// </summary>
    public static string TryToBase64(this string text)
    {
        return string.IsNullOrEmpty(text) ? text : System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
    }
}
