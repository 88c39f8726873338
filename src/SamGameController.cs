/*
 * Unity component whose Start is empty; it holds no state.
 */
using UnityEngine;

public class SamGameController : MonoBehaviour
{
    private void Start()
    {
    }
}
