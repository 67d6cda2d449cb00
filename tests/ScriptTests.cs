/*
 * Feeds NewShipController one frame at a time through the stub's Input axes and checks its speed,
 * position and heading, then checks ScrollUV against Time.time.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    readonly NewShipController ship = new();

    void Frame(float horizontal, float vertical) {
        Input.axes = new() { ["Horizontal"] = horizontal, ["Vertical"] = vertical };
        ship.Update();
    }

    [Fact]
    public void SailsStepOncePerPressBetweenZeroAndMaxSpeed() {
        Frame(0, -1);
        Frame(0, 0);
        Frame(0, 1);
        // Holding the key across two frames counts as one press, so speed rises by one step to
        // 0.025.
        Frame(0, 1);
        Assert.Equal(0.025f, ship.currentSpeed);
        Assert.Equal(0.05f, ship.transform.position.z);
        ship.currentSpeed = 0.09f;
        Frame(0, 0);
        Frame(0, 1);
        Frame(0, 0);
        Frame(0, -1);
        // The raise from 0.09 stops at the cap, and one lower step of 0.025 leaves 0.075.
        Assert.Equal(0.075f, ship.currentSpeed);
    }

    [Fact]
    public void SteeringTurnsOnlyUnderWay() {
        ship.rotateSpeed = 2;
        Frame(1, 0);
        Frame(0, 1);
        Frame(0.5f, 0);
        // Only the half turn made under way counts: 0.5 × rotateSpeed 2 = 1 degree.
        Assert.Equal(1, ship.transform.eulerAngles.y);
    }

    [Fact]
    public void WaterOffsetIsTimeTimesScrollSpeed() {
        var water = new ScrollUV { scrollSpeed_Y = 0.25f };
        water.components.Add(new Renderer());
        Time.time = 2;
        water.Update();
        Assert.Equal(new Vector2(1, 0.5f), water.GetComponent<Renderer>().material.mainTextureOffset);
    }
}
