using UnityEngine;

public partial class SimpleShipMovementController : MonoBehaviour
{
    private void Update()
    {
        // Drift is per frame, not per second, since speed is not scaled by deltaTime.
        transform.position += direction * speed;
    }
}
