/*
 * Tests the scripts on a fresh Scene that each test instance builds through its field. They cover
 * the cube's default faces, showing a hidden cube, the ad's turn, stop and restart, and the
 * spawner's output.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    Scene scene = new();

    /// <summary>
    /// q and -q are the same rotation, so the absolute dot product is compared with a tolerance.
    /// </summary>
    static void Near(Quaternion expected, Quaternion actual) => Assert.True(MathF.Abs(Quaternion.Dot(expected, actual)) > 0.9999f);

    [Fact]
    public void CubeShowsDefaultTexturesOnOppositeFaces()
    {
        var c = scene.cube;
        c.LoadDefaultCube();
        Assert.Equal(new[] { c.defaultFrontTexture, c.defaultFrontTexture, c.defaultSideTexture, c.defaultSideTexture, c.defaultTopTexture, c.defaultTopTexture },
            new[] { c.frontPanel, c.backPanel, c.leftPanel, c.rightPanel, c.topPanel, c.bottomPanel }.Select(p => p.GetComponent<Renderer>().material.mainTexture));
        Assert.Same(c.GetComponent<Animator>(), c.myAnimator);
    }

    [Fact]
    public void SetCubeVisibleShowsHiddenCube()
    {
        scene.cube.gameObject.SetActive(false);
        scene.cube.SetCubeVisible();
        Assert.True(scene.cube.gameObject.activeSelf);
    }

    [Fact]
    public void AdTurnsThenFacesAwayFromCamera()
    {
        var t = scene.ad.transform;
        // One 15-second frame is expected to give a quarter turn about the vertical axis, which is
        // 6 degrees per second.
        Time.deltaTime = 15;
        scene.Send("Update");
        Near(Quaternion.CreateFromAxisAngle(Vector3.UnitY, MathF.PI / 2), t.rotation);
        scene.ad.stopRotation();
        // After stopping, 300 frames are expected to settle the ad facing along the line from the
        // camera to the ad.
        for (int i = 0; i < 300; i++) scene.Send("Update");
        Near(Quaternion.LookRotation(t.position - Camera.main.transform.position), t.rotation);
        var stopped = t.rotation;
        scene.ad.startRotation();
        scene.Send("Update");
        // Restarting must move the rotation again on the very next frame.
        Assert.NotEqual(stopped, t.rotation);
    }

    [Fact]
    public void SpawnerPlaces200CubesOnSphere()
    {
        Assert.Equal(200, scene.spawned.Count);
        // Each spawned cube should sit 80 units from the origin.
        Assert.All(scene.spawned, o => Assert.Equal(80f, o.transform.position.Length(), 0.001f));
    }
}
