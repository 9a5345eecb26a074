/*
 * Sends OnTriggerEnter with tagged box colliders to a car's CarCameraAngleController and checks
 * which camera is on, where the main camera sits and what mode UserPrefs holds.
 */
using System;
using UnityEngine;
using Xunit;

public class CarCameraAngleControllerTests : IDisposable
{
    readonly GameObject mainCamera = new GameObject("Main Camera") { tag = "MainCamera" };
    readonly Camera mainCameraView;
    readonly GameObject followCamera = new GameObject("follow camera");
    readonly GameObject car = new GameObject("car");

    public CarCameraAngleControllerTests()
    {
        mainCameraView = mainCamera.AddComponent<Camera>();
        followCamera.transform.position = new Vector3(0f, 6f, -8f);
        followCamera.SetActive(false);
        car.AddComponent<CarCameraAngleController>().playerCamera = followCamera;
        // The mode is static and outlives a case, so it is reset; the tutorial_boost case expects
        // exactly this 0.
        UserPrefs.currentCameraControl = 0;
    }

    public void Dispose() => mainCamera.SetActive(false);

    BoxCollider Enter(string tag, string name = "zone")
    {
        // Every call makes a new zone and sends the message without checking enabled; the zone is
        // returned for cases that check it.
        var zone = new GameObject(name) { tag = tag }.AddComponent<BoxCollider>();
        car.SendMessage("OnTriggerEnter", zone);
        return zone;
    }

    [Theory]
    [InlineData("Rotator")]
    [InlineData("increaseHeight")]
    public void ZoneSwitchesToTheFollowCamera(string tag)
    {
        Enter(tag);
        Assert.True(followCamera.activeSelf);
        Assert.False(mainCameraView.enabled);
    }

    [Fact]
    public void DefaultAngleZoneBringsTheMainCameraBackOnce()
    {
        Enter("Rotator");
        var zone = Enter("default_angle");
        Assert.True(mainCameraView.enabled);
        // 6 and -8 are the follow camera's y and z set in the constructor.
        Assert.Equal(-8f, mainCamera.transform.position.z);
        Assert.Equal(6f, mainCamera.transform.position.y);
        Assert.False(followCamera.activeSelf);
        Assert.False(zone.enabled);
    }

    [Theory]
    [InlineData("default_angle", "zone", 1)]
    [InlineData("loopRotator", "zone", 3)]
    [InlineData("Untagged", "topCameraView", 5)]
    [InlineData("tutorial_boost", "zone", 0)]
    public void ZoneSetsTheCameraMode(string tag, string name, int mode)
    {
        Enter(tag, name);
        Assert.Equal(mode, UserPrefs.currentCameraControl);
        Assert.True(mainCameraView.enabled);
        Assert.False(followCamera.activeSelf);
    }

    [Fact]
    public void ShiftToMainCameraTurnsTheMainCameraBackOn()
    {
        Enter("Rotator");
        car.GetComponent<CarCameraAngleController>().shiftToMainCamera();
        Assert.True(mainCameraView.enabled);
        Assert.False(followCamera.activeSelf);
    }
}
