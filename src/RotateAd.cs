/*
 * Spins the object about its local up axis, or, once stopped, eases it each frame toward facing
 * away from the main camera.
 */
using UnityEngine;

public class RotateAd : MonoBehaviour
{
    private float rotateSpeed = 6;
    private float resetDamping = 0.05f;
    private bool isRotating = true;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (isRotating)
        {
            transform.Rotate(Vector3.up * Time.deltaTime * rotateSpeed);
        }
        else
        {
                // Each frame closes 5% of the remaining angle, so how fast it settles depends on
                // frame rate.
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(transform.position - Camera.main.transform.position), resetDamping);
        }
    }

    public void stopRotation()
    {
        isRotating = false;
    }

    public void startRotation()
    {
        isRotating = true;
    }
}
