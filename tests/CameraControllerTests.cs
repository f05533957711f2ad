/*
 * Runs the example program's entry point on typed touch frames, one per input line, and compares
 * the camera pose it prints per frame; ClampAngle is also checked directly.
 */
using System;
using System.IO;
using Xunit;

public class CameraControllerTests
{
    // Through the example program: 100 pixels across turn the camera 2 degrees.
    [Fact]
    public void DragOffTheCubeOrbitsTheCameraAndATouchOnTheCubeDoesNot()
    {
        // An empty line is a frame with no touch, so it ends the current drag.
        Console.SetIn(new StringReader("\n0 0 100 0\n400 300 100 0\n\n400 300 100 0\n0 0 100 0\n\n0 0 0 10000\n"));
        StringWriter output = new();
        Console.SetOut(output);
        typeof(CameraController).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        string[] frames = output.ToString().Split('\n');
        Assert.Equal("0.00 0.00 -15.00  0.0 0.0 0.0", frames[0]);
        Assert.Equal("-0.52 0.00 -14.99  0.0 2.0 0.0", frames[1]);
        Assert.Equal("-1.05 0.00 -14.96  0.0 4.0 0.0", frames[2]);
        // After that release, a touch beginning at the screen centre, whose ray hits the cube's
        // collider, leaves the camera where frame 2 left it.
        Assert.Equal(frames[2], frames[5]);
        Assert.EndsWith("-90.0 4.0 0.0", frames[7]);
    }

    [Fact]
    public void ClampAngleUnwrapsOneTurnThenClamps()
    {
        // 370 loses one full turn to become 10, inside the range; 100 needs no unwrapping and
        // clamps to 90.
        Assert.Equal(10f, CameraController.ClampAngle(370f, -90f, 90f));
        Assert.Equal(-10f, CameraController.ClampAngle(-370f, -90f, 90f));
        Assert.Equal(90f, CameraController.ClampAngle(100f, -90f, 90f));
    }
}
