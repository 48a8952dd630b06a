/*
 * Moves the object along x between positions picked at random from waypoints, shifting every
 * listed segment by the same step so the train moves as one. After each arrival it waits delay
 * seconds before picking the next target. The moving flag, start position and destination carry a
 * trip across frames.
 */
using System.Collections.Generic;
using UnityEngine;

public class TrainMovementController : MonoBehaviour
{
    public float delay = 1f;
    public float speed;
    public List<float> waypoints = new List<float>();
    public List<Transform> segments = new List<Transform>();
    private bool moving;
    private float lastMove;
    private Vector3 destination;
    private Vector3 oldPos;

    private void Update()
    {
        if (!moving && (Time.time > (lastMove + delay)))
        {
            float nextX=transform.position.x;
            // Redraws until the pick differs from the current x, so each trip goes somewhere new.
            while (nextX == transform.position.x)
            {
                nextX = waypoints[Random.Range(0, waypoints.Count)];
            }

            destination = new Vector3(nextX, transform.position.y, transform.position.z);
            oldPos = transform.position;
            moving = true;
        }

        if (moving == true)
        {
            // Checking oldPos too keeps the direction fixed for the trip, so the train stops after
            // passing the target instead of turning back. From 0 toward 2.5 at speed 1 it goes to
            // 1, 2, 3, then stops at 3.
            if (transform.position.x <destination.x && oldPos.x <destination.x)
            {
                transform.position += new Vector3(speed, 0, 0);
                // Segments get the same offset as the train, keeping their spacing unchanged.
                foreach (Transform t in segments)
                {
                    t.position += new Vector3(speed, 0, 0);
                }
            }
            else if (transform.position.x >destination.x && oldPos.x >destination.x)
            {
                transform.position -= new Vector3(speed, 0, 0);
                foreach (Transform t in segments)
                {
                    t.position -= new Vector3(speed, 0, 0);
                }
            }
            else
            {
                moving = false;
                // Marks arrival so the delay counts from here.
                lastMove = Time.time;
            }
        }

    }
}
