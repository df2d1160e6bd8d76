/*
 * Base for gaze-driven buttons, with five virtual hooks that do nothing unless overridden.
 */
using UnityEngine;
public class OUIButton : MonoBehaviour {
  public virtual void OnGazeEnter() { }
  public virtual void OnGazeExit() { }
  public virtual void OnGazePressed() { }
  public virtual void OnGazeReleased() { }
  public virtual void OnGazeLinger() { }
}
