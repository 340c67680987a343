// Plays the engine's part. Arguments: the level, then one tag per ring.
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

// Builds a scene from the arguments, runs each ring's Start, then sends each ring a trigger from a
// body tagged with its argument and one Update, printing state before and after.
Application.loadedLevel = int.Parse(args[0]);
var score = new GameObject("CANVAS/Image/CircleValue").AddComponent<Text>();
var dialog = new GameObject("levelCompleteDg") { activeSelf = false };
var tile = new GameObject("Tile", new GameObject("Floor_Tile")) { activeSelf = false };
new GameObject("Showcase").AddComponent<ShowcaseGUI>().gameObject.SendMessage("OnLevelWasLoaded", Application.loadedLevel);
var engine = new GameObject("Car").AddComponent<EngineScript>();
// Slot 0 stays empty, so rings[i] pairs with args[i]; args[0] is the level.
var rings = new GameObject[args.Length];
for (int i = 1; i < args.Length; i++)
{
	rings[i] = new GameObject("Ring") { tag = "Ring" };
	rings[i].AddComponent<MapMarker>().MarkerImage = new Image();
	var ring = rings[i].AddComponent<RingOnFireCount>();
	ring.myobject = engine;
	ring.anim = new Animator();
	rings[i].SendMessage("Start");
}
Console.WriteLine("Rings " + score.text);
for (int i = 1; i < args.Length; i++)
{
	rings[i].SendMessage("OnTriggerEnter", new GameObject("Body") { tag = args[i] }.AddComponent<Collider>());
	rings[i].SendMessage("Update");
}
Console.WriteLine($"Rings {score.text}, speed {engine.maxSpeed}, level complete {dialog.activeSelf}, floor tile shown {tile.activeSelf}");
// Waits four seconds so calls queued by Invoke, which fire on pool threads, land before the last
// print.
Thread.Sleep(4000);
Console.WriteLine("Speed after the boost " + engine.maxSpeed);
