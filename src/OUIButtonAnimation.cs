/*
 * Maps gaze events onto the Animator's integer "state" parameter and then passes each event on to
 * the base button. A release starts the hit state and sets a flag that makes every gaze handler
 * return early. A coroutine clears that flag once the hit animation has finished its current loop,
 * then chooses over or up from where gaze last rested.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(Animator))]
public class OUIButtonAnimation : OUIButton {
  const int UP = 0;
  const int OVER = 1;
  const int DOWN = 2;
  const int HIT = 3;
  const int LINGER = 4;
  public bool useLinger = false;

  public string hitAnimationName = "hit"; // Name animations "hit"

  Animator animator;
  /// <summary>
  /// Set only in OnGazeReleased and cleared only at the end of WaitForHit.
  /// </summary>
  bool hitFlag;

  void Awake() {
    animator = GetComponent<Animator>();
  }

  public override void OnGazeEnter() {
    if (hitFlag) {
      return;
    }
    animator.SetInteger("state", OVER);
    base.OnGazeEnter();
  }

  public override void OnGazeExit() {
    if (hitFlag) {
      return;
    }
    animator.SetInteger("state", UP);
    base.OnGazeExit();
  }

  public override void OnGazePressed() {
    if (hitFlag) {
      return;
    }
    animator.SetInteger("state", DOWN);
    base.OnGazePressed();
  }

  public override void OnGazeReleased() {
    if (hitFlag) {
      return;
    }
    animator.SetInteger("state", HIT);
    base.OnGazeReleased();
    StartCoroutine(WaitForHit());
    // Setting this after StartCoroutine still works because the second wait loop always yields at
    // least once: floor(t)+1 is greater than t.
    hitFlag = true;
  }

  IEnumerator WaitForHit() {

    while ( !animator.GetCurrentAnimatorStateInfo(0).IsName(hitAnimationName) ) {
      yield return null;
    }

    // For example, a normalizedTime of 2.3 gives an offset of 2, so the wait ends at 3.0, when the
    // current loop finishes.
    float normalizedOffset = Mathf.Floor(animator.GetCurrentAnimatorStateInfo(0).normalizedTime);

    while ( animator.GetCurrentAnimatorStateInfo(0).normalizedTime < normalizedOffset + 1.0f ) {
      yield return null;
    }

    if (OUIGaze.LastSeen == this.gameObject) {
      animator.SetInteger("state", OVER);
    }
    else {
      animator.SetInteger("state", UP);
    }

    hitFlag = false;
  }

  public override void OnGazeLinger() {
    if (hitFlag) {
      return;
    }
    // When linger is off, neither the animation nor the base handler runs.
    if (!useLinger) {
      return;
    }
    animator.SetInteger("state", LINGER);
    base.OnGazeLinger();
  }
}
