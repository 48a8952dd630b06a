/*
 * Moves the object up and down between heights picked at random from waypoints, pausing delay
 * seconds after each arrival before picking again.
 */
using System.Collections.Generic;
using UnityEngine;

public class ElevatorMovementController : MonoBehaviour
{
    public float delay = 1f;
    public float speed;
    public List<float> waypoints = new List<float>();
    private bool moving;
    private float lastMove;
    private Vector3 destination;
    private Vector3 oldPos;

    private void Update()
    {
        if (!moving && (Time.time > (lastMove + delay)))
        {
            float nextHeight=transform.position.y;
            // Redraws until the height differs from the current y, so the elevator never picks the
            // height it already stands at.
            while (nextHeight == transform.position.y)
                nextHeight = waypoints[Random.Range(0, waypoints.Count)];

            destination = new Vector3(transform.position.x, nextHeight, transform.position.z);
            oldPos = transform.position;
            moving = true;
        }

        if (moving == true)
        {
            // Steps stop once y passes the target, so a step can overshoot: from 0 toward 2.5 at
            // speed 1 it goes to 1, 2, 3, then stops at 3.
            if (transform.position.y <destination.y && oldPos.y <destination.y)
            {
                transform.position += new Vector3(0,speed,0);
            }
            else if (transform.position.y >destination.y && oldPos.y >destination.y)
            {
                transform.position -= new Vector3(0, speed, 0);
            }
            else
            {
                moving = false;
                // Arrival time starts the delay wait that gates the next pick.
                lastMove = Time.time;
            }
        }

    }
}
