using UnityEngine;

namespace CoreFramework.UI
{
    /// <summary>
    /// The canvases of the open scene ("Main", "Overlay", "Frontground"), found by name among the
    /// children of this object. The latest scene to wake is the current one; when its scene is
    /// gone, any remaining one takes over.
    /// </summary>
    public class CanvasManager : MonoBehaviour
    {
        private static CanvasManager _current;

        public static CanvasManager Current
        {
            get
            {
                if (_current == null)
                {
                    _current = FindObjectOfType<CanvasManager>();
                }
                return _current;
            }
        }

        private void Awake()
        {
            _current = this;
        }

        public Canvas GetCanvasByName(string canvasName)
        {
            foreach (var canvas in GetComponentsInChildren<Canvas>(true))
            {
                if (canvas.name == canvasName)
                {
                    return canvas;
                }
            }
            return null;
        }
    }
}
