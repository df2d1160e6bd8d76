// The gaze rests on the button and clicks it.
using UnityEngine;
var button = new GameObject();
var animator = button.AddComponent<Animator>();
var animation = button.AddComponent<OUIButtonAnimation>();
OUIGaze.LastSeen = button;
animation.OnGazePressed();
animation.OnGazeReleased();
animator.state = new("hit", 0);
MonoBehaviour.Frame();
animator.state = new("hit", 1);
MonoBehaviour.Frame();
Console.WriteLine($"state after the hit: {animator.parameters["state"]}");
