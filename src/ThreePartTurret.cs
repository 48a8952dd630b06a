/*
 * Spins the base about y and the gun about x, one degree each per frame.
 */
using UnityEngine;

public class ThreePartTurret : MonoBehaviour
{
    public Transform Base;
    public Transform Gun;

    private void Update()
    {
        Base.Rotate(new Vector3(0, 1, 0));
        Gun.Rotate(new Vector3(1, 0, 0));
    }

}
