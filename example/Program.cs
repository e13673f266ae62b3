// Does Unity's part: loads the scene.
using System;
using UnityEngine;

/// <summary>
/// Two audio sources are added ahead of the manager, and the tests find that Win and Lose play on
/// the second one.
/// </summary>
public static class Program {
  public static ManagerSound LoadScene() {
    var go = new GameObject();
    go.AddComponent<AudioSource>();
    go.AddComponent<AudioSource>();
    var manager = go.AddComponent<ManagerSound>();
    manager.btnSoundActive = new GameObject();
    manager.btnSoundUnActive = new GameObject();
    // The stub's AddComponent calls nothing, so Awake and then Start are sent here, after both
    // buttons are set.
    go.SendMessage("Awake");
    go.SendMessage("Start");
    return manager;
  }

  static void Main() {
    var manager = LoadScene();
    manager.ButtonSoundClick(true);
    manager.PlaySound(Sounds.Click);
    foreach (var s in manager.GetComponents<AudioSource>()) {
      Console.WriteLine($"playing: {s.isPlaying}, muted: {s.mute}");
    }
  }
}
