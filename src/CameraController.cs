/*
 * Each frame, slides the object along x opposite to horizontal input, times speed.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
    public float speed;
    private float velX;

    void Update()
    {
        velX = -Input.GetAxis("Horizontal");
        transform.position += new Vector3(velX, 0, 0) * speed;
    }
}
