using System;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so tests that run frames never run in parallel: Time.time and Input are global.
public class ScriptTests
{
    private static float[] Trace(MonoBehaviour behaviour, Func<float> read, params float[] frameTimes)
    {
        return frameTimes.Select(deltaTime => { Engine.RunFrame(deltaTime, behaviour); return read(); }).ToArray();
    }

    // A first frame past the delay since the start, then half seconds: up to 2.5 (not 0, where it
    // stands), one step past it, where the move ends, a rest of the whole delay, then back down.
    private static readonly float[] Frames = { 2, .5f, .5f, .5f, .5f, .5f, .5f };
    private static readonly float[] Stops = { 1, 2, 3, 3, 3, 3, 2 };

    [Fact]
    public void CameraPansAgainstHorizontalAxisBySpeedEachFrame()
    {
        var camera = new CameraController { speed = 2 };
        Input.axes["Horizontal"] = 1;
        Assert.Equal(new float[] { -2, -4 }, Trace(camera, () => camera.transform.position.x, 1, 1));
    }

    [Fact]
    public void ShipDriftsByDirectionTimesSpeedEachFrame()
    {
        var ship = new SimpleShipMovementController { direction = new Vector3(1, -2, 0.5f), speed = 2 };
        Engine.RunFrame(1, ship);
        Assert.Equal(new Vector3(2, -4, 1), ship.transform.position);
    }

    [Fact]
    public void TurretBaseTurnsAboutYAndGunAboutXOneDegreeAFrame()
    {
        var turret = new ThreePartTurret { Base = new Transform(), Gun = new Transform() };
        Engine.RunFrame(1, turret);
        Assert.Equal(new Vector3(0, 1, 0), turret.Base.eulerAngles);
        Assert.Equal(new Vector3(1, 0, 0), turret.Gun.eulerAngles);
    }

    [Fact]
    public void ElevatorTravelsBetweenWaypointsRestingAtEachStop()
    {
        var elevator = new ElevatorMovementController { speed = 1, waypoints = { 0, 2.5f } };
        Assert.Equal(Stops, Trace(elevator, () => elevator.transform.position.y, Frames));
    }

    [Fact]
    public void TrainTravelsBetweenWaypointsRestingAtEachStopWithItsSegments()
    {
        var segment = new Transform { position = new Vector3(-1, 0, 0) };
        var train = new TrainMovementController { speed = 1, waypoints = { 0, 2.5f }, segments = { segment } };
        Assert.Equal(Stops, Trace(train, () => train.transform.position.x, Frames));
        Assert.Equal(1, segment.position.x);
    }
}
