// Plays the engine's part on the stand-in: builds the scene, then runs one frame for each argument.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

var locomotive = new GameObject("locomotive");
locomotive.transform.position = new Vector3(0f, 2f, 0f);
var indicator = new GameObject("aim indicator");
indicator.transform.parent = locomotive.transform;
var aim = indicator.AddComponent<AimPosition>();
// The indicator is a child of the locomotive, so its world position is the locomotive's (0, 2, 0)
// plus its own offset.
aim.hover = locomotive.transform;

var mainCamera = new GameObject("Main Camera") { tag = "MainCamera" };
var mainCameraView = mainCamera.AddComponent<Camera>();
var followCamera = new GameObject("follow camera");
followCamera.transform.position = new Vector3(0f, 6f, -8f);
followCamera.AddComponent<Camera>();
// The follow camera starts inactive while the main camera's view is enabled.
followCamera.SetActive(false);
var car = new GameObject("car");
var cameraAngles = car.AddComponent<CarCameraAngleController>();
cameraAngles.playerCamera = followCamera;
indicator.SendMessage("Start");

var zones = new Dictionary<string, BoxCollider>();
foreach (var arg in args)
{
    // Numbers are parsed with the invariant culture, so "2.5" reads as a tilt of 2.5 degrees about
    // x whatever the machine's locale.
    if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out var tilt))
    {
        locomotive.transform.eulerAngles = new Vector3(tilt, 0f, 0f);
        indicator.SendMessage("Update");
    }
    else if (arg == "lock")
    {
        aim.SetPos();
    }
    else if (arg == "main")
    {
        cameraAngles.shiftToMainCamera();
    }
    else
    {
        // A repeated zone name reuses its first collider, so a zone disabled on an earlier entry
        // fires nothing on later ones.
        if (!zones.TryGetValue(arg, out var zone))
        {
            zones[arg] = zone = new GameObject(arg) { tag = arg }.AddComponent<BoxCollider>();
        }
        // As in the engine, a disabled collider fires no trigger.
        if (zone.enabled)
        {
            car.SendMessage("OnTriggerEnter", zone);
        }
    }
    Console.WriteLine($"{arg}: indicator {indicator.transform.position}, main camera {(mainCameraView.enabled ? "on" : "off")} at {mainCamera.transform.position}, follow camera {(followCamera.activeSelf ? "on" : "off")}, camera mode {UserPrefs.currentCameraControl}");
}
