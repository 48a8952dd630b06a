// The start: runs the five scripts a frame (one second) per input line, the line being the Horizontal axis.
using System;
using System.Globalization;
using UnityEngine;

// Builds the scripts once. For each line it stores the axis in the global Input table before
// running a frame over all five, so every script in that frame reads the same value. It then
// prints one row of the resulting positions and angles.
var camera = new CameraController { speed = 1 };
var ship = new SimpleShipMovementController { speed = 0.5f, direction = new Vector3(1, 0, 2) };
var turret = new ThreePartTurret { Base = new Transform(), Gun = new Transform() };
var elevator = new ElevatorMovementController { speed = 0.5f, waypoints = { 0, 1, 2 } };
var train = new TrainMovementController { speed = 0.5f, waypoints = { 0, 2, 4 } };
train.segments.Add(new Transform { position = new Vector3(-1, 0, 0) });
train.segments.Add(new Transform { position = new Vector3(-2, 0, 0) });

string line;
while ((line = Console.ReadLine()) != null)
{
    // An empty or unreadable line leaves axis at 0, so the frame still runs with no input. The
    // invariant culture reads "0.5" the same way in any locale.
    float.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out float axis);
    Input.axes["Horizontal"] = axis;
    Engine.RunFrame(1, camera, ship, turret, elevator, train);
    Vector3 position = ship.transform.position;
    Console.WriteLine(FormattableString.Invariant(
        $"{camera.transform.position.x} {position.x} {position.y} {position.z} {turret.Base.eulerAngles.y} {turret.Gun.eulerAngles.x} {elevator.transform.position.y} {train.transform.position.x} {train.segments[0].position.x} {train.segments[1].position.x}"));
}
