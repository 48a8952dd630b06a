/*
 * Moves the object by direction times speed every frame.
 */
using UnityEngine;

public class SimpleShipMovementController : MonoBehaviour
{
    public Vector3 direction;
    public float speed;

    private void Update()
    {
        transform.position += direction * speed;
    }
}
