using UnityEngine;
public static class OUIGaze {
  // What the gaze rests on; the host's gaze pointer keeps it.
  public static GameObject LastSeen;
}
