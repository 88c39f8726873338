using UnityEngine;

/// <summary>
/// An animated rank shown on a seat; cleaning up removes it.
/// </summary>
public class ResultAnimationController : MonoBehaviour
{
    public void CleanUp()
    {
        Destroy(gameObject);
    }
}
