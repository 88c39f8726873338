using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ChipEffect : MonoBehaviour
{
    public float timeRotate = 0.5f;
    float deltaAngle = -60;
    float countDown;
    // Start is called before the first frame update
    void Start()
    {
        countDown = timeRotate;
    }

    void Rotate()
    {
        countDown -= Time.deltaTime;
        // Fires once per timeRotate seconds, not once per frame.
        if(countDown <= 0)
        {
            Vector3 rotateEuler = transform.rotation.eulerAngles;
            // Steps of -60 degrees, so six steps make a full clockwise turn.
            rotateEuler.z += deltaAngle;
            transform.rotation = Quaternion.Euler(rotateEuler);
            // Reset rather than add, so time past zero is dropped and steps drift slightly late.
            countDown = timeRotate;
        }
    }

    // Update is called once per frame
    void Update()
    {
        Rotate();
    }

}
