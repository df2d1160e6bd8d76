/*
 * Drives OUIButtonAnimation through the stub engine and reads the Animator's integer "state"
 * parameter after each gaze event. MonoBehaviour.Frame steps the queued coroutines, and assigning
 * animator.state fakes the clip that is playing.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
[TestClass]
public class OUIButtonAnimationTests {
  Animator animator;
  /// <summary>
  /// Throws KeyNotFoundException if the button has not set the parameter yet.
  /// </summary>
  int State => animator.parameters["state"];
  OUIButtonAnimation Button() {
    var gameObject = new GameObject();
    animator = gameObject.AddComponent<Animator>();
    return gameObject.AddComponent<OUIButtonAnimation>();
  }
  [TestMethod, DataRow(true), DataRow(false)]
  public void ClickHoversAfterHitOnlyWhileGazed(bool gazeStays) {
    var button = Button();
    button.OnGazeEnter(); Assert.AreEqual(1, State);
    button.OnGazeExit(); Assert.AreEqual(0, State);
    button.OnGazePressed(); Assert.AreEqual(2, State);
    button.OnGazeReleased(); button.OnGazeEnter(); MonoBehaviour.Frame(); Assert.AreEqual(3, State);
    OUIGaze.LastSeen = gazeStays ? button.gameObject : null;
    animator.state = new("hit", 2.3f); MonoBehaviour.Frame(); Assert.AreEqual(3, State);
    // Once the hit clip reaches normalized time 3, the state goes to 1 if LastSeen is this
    // button's object, and to 0 otherwise.
    animator.state = new("hit", 3); MonoBehaviour.Frame(); Assert.AreEqual(gazeStays ? 1 : 0, State);
    button.OnGazePressed(); Assert.AreEqual(2, State);
  }
  [TestMethod]
  public void LingerOnlyWhenUsed() {
    var button = Button();
    button.OnGazeEnter(); button.OnGazeLinger(); Assert.AreEqual(1, State);
    button.useLinger = true; button.OnGazeLinger(); Assert.AreEqual(4, State);
  }
}
