// The start: plays the hosts' part, the zombie scene, then Stratum's runtime stage.
using System;
using System.Collections;
using CustomScripts;
using ExamplePlugin;
using UnityEngine;

// Constructing this runs Awake, so the object becomes GameManager.Instance, with the player at the
// origin.
new GameManager { Player = new(), CloseZombieSounds = [new() { name = "growl" }], AmbientZombieSounds = [new() { name = "moan" }] };
new SoundPool().Pool.Push(new AudioObjectPool { AudioSource = new() });
RandomSound zombie = new() { Controller = new() };
zombie.Initialize();
MonoBehaviour.Run(9);
Console.WriteLine("far");
// Nine units away from the player for the next nine seconds of timers.
zombie.transform.position = new(9, 0, 0);
MonoBehaviour.Run(9);
Console.WriteLine("dead");
zombie.Controller.Health = 0;
MonoBehaviour.Run(9);
// Steps the runtime stage to its end without waiting on anything it yields.
IEnumerator runtime = new Plugin().OnRuntime(new());
while (runtime.MoveNext()) { }
