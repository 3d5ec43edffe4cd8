/*
 * Runs whole scenes through Program.RunScene with argument lists of inputs, then reads back the
 * Camera, Eye, Floor and Roof objects. Each Run call builds a new scene. scene.Run continues an
 * existing scene with a frame count, two string arrays, a wheel value and click positions, so
 * state such as zoom carries over.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    private static Scene Run(params string[] args) => Program.RunScene(args);

    [Fact]
    public void CameraScrollsPansAndZooms()
    {
        Assert.Equal(0.3f, Run("key", "d").Camera.transform.position.x, 4);
        Assert.Equal(0.2f, Run("key", "mouse 2", "mouse", "1024", "384").Camera.transform.position.x, 4);
        var zoomed = Run("wheel", "0.1").Camera.transform;
        Assert.Equal(19.8f, zoomed.position.y, 3);
        Assert.Equal(44.8f, zoomed.eulerAngles.x, 3);
    }

    [Fact]
    public void CameraEdgeScrollStartsOnlyWithinTheLastScrollEdge()
    {
        // At x 1014 the camera scrolls right and at 1013 it does not, so the edge zone begins
        // between them. With y 7, the camera ends 0.3 below its starting z of -20.
        Assert.Equal(0.3f, Run("mouse", "1014", "384").Camera.transform.position.x, 4);
        Assert.Equal(0f, Run("mouse", "1013", "384").Camera.transform.position.x, 4);
        Assert.Equal(-0.3f, Run("mouse", "512", "7").Camera.transform.position.z - -20f, 4);
    }

    [Fact]
    public void CameraZoomIsClampedToTheRangeAndEasesByATenthAFrame()
    {
        // Two frames at wheel 1 move y to 19.05 and the angle to 44.05, further than the single
        // frame at 0.1 in the first test.
        var camera = Run("frames", "2", "wheel", "1").Camera.transform;
        Assert.Equal(19.05f, camera.position.y, 3);
        Assert.Equal(44.05f, camera.eulerAngles.x, 3);
    }

    [Fact]
    public void EyeMovesAlongTheDiagonalsScrollsAtTheEdgesAndZooms()
    {
        Assert.Equal(new Vector3(1, 0, -1), Run("key", "d").Eye.transform.position);
        Assert.Equal(new Vector3(-1, 0, 1), Run("mouse", "2", "384").Eye.transform.position);
        var eye = Run("wheel", "1").Eye;
        Assert.Equal(46f, eye.camera.orthographicSize);
    }

    [Fact]
    public void ShiftDoublesTheEyeStep()
    {
        Assert.Equal(new Vector3(2, 0, 2), Run("key", "w", "key", "left shift").Eye.transform.position);
    }

    [Fact]
    public void EyeSizeStaysWithin4And80AndMiddleClickResetsItTo50()
    {
        var scene = Run("frames", "20", "wheel", "1");
        Assert.Equal(4f, scene.Eye.camera.orthographicSize);
        // Twenty more frames at wheel -1 on the same scene take the size from the floor of 4 up to
        // the ceiling of 80. Then mouse 2 in the second array sets it to 50.
        scene.Run(20, new string[0], new string[0], -1, new Vector2[0]);
        Assert.Equal(80f, scene.Eye.camera.orthographicSize);
        scene.Run(1, new string[0], new[] { "mouse 2" }, 0, new Vector2[0]);
        Assert.Equal(50f, scene.Eye.camera.orthographicSize);
    }

    [Fact]
    public void TogglesShowOrHideTheirTargets()
    {
        var scene = Run("click", "30", "30");
        Assert.False(scene.Floor.renderer.enabled);
        Assert.True(scene.Roof.renderer.enabled);
        scene.Run(1, new string[0], new string[0], 0, new[] { new Vector2(30, 60), new Vector2(500, 500) });
        Assert.False(scene.Floor.renderer.enabled);
        Assert.False(scene.Roof.renderer.enabled);
    }
}
