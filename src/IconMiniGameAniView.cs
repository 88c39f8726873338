/*
 * Spins its object about the Z axis at 100 degrees per second, clockwise.
 */
using UnityEngine;
using CoreFramework.Singleton;
using Assets.Scripts.View.Scene.SicboScene;

public class IconMiniGameAniView : MonoBehaviour {
    void Update() {
        transform.Rotate(Vector3.forward, -100 * Time.deltaTime);
    }
}
