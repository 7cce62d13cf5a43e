// Plays the game's part and checks each job.
using System;
using AntennaHelperNext;
using KSP.UI.Screens;
using UnityEngine;
using static System.Diagnostics.Trace;

// Registers one ring, renders it through the planetarium camera, and uses vertex counts to check
// that reattaching to a new camera moves the drawing and that detaching stops it.
int Frame(Camera camera) { camera.Render(); return GL.Vertices.Count; }

AHMapCircle.Circles.Add((new Vector3 { x = 5 }, 2));
MapView.MapIsEnabled = true;
var first = PlanetariumCamera.Camera = new GameObject().AddComponent<Camera>();
var renderer = AHMapCameraRenderer.Attach(null, null);
// The ring's loop runs i from 0 to 64 inclusive, giving 65 vertices.
Assert(Frame(first) == 65);
Console.WriteLine(string.Join("\n", GL.Vertices));

var second = PlanetariumCamera.Camera = new GameObject().AddComponent<Camera>();
renderer = AHMapCameraRenderer.Attach(renderer, null);
Assert(Frame(first) == 0 && Frame(second) == 65);
AHMapCameraRenderer.Detach(renderer);
Assert(Frame(second) == 0);
