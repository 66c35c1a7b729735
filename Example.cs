// The start: plays Unity's part; each argument is a button clicked, -h parses a header.
using System;
using BestHTTP.Extensions;
using UnityEngine;

// With the single argument -h, reads one line from standard input, parses it and prints each
// key=value pair instead of running the scene.
if (args is ["-h"]) {
	foreach (HeaderValue value in new WWWAuthenticateHeaderParser(Console.ReadLine()).Values)
		Console.WriteLine($"{value.Key}={value.Value}");
	return;
}

// The tags make both objects findable through GameObject.FindGameObjectWithTag.
new GameObject("AdsManager") { tag = "AdsManager" }.AddComponent<AdsManager>();
CameraController cameras = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<CameraController>();
cameras.MainCamera = new Camera();
// The front camera starts off while the main one stays on.
cameras.FrontCamera = new Camera { enabled = false };
// Each argument becomes its own object, clicked in argument order.
foreach (string button in args)
	new GameObject(button).AddComponent<HudMenuListener>().gameObject.SendMessage("OnClick");
// The scene list includes one object per button as well as the two set up above.
Console.WriteLine($"paused {Constants.isGamePause}, time scale {Time.timeScale}, front camera {cameras.FrontCamera.enabled}, scene: {string.Join(", ", GameObject.scene.ConvertAll(o => o.name))}");
