/*
 * Drives the sound manager through scenes built by Program.LoadScene: a second scene must not take
 * over the stored instance, the button's mute choice must carry into a new scene, and each sound
 * must act only on its own source. ManagerSound.Instance and the stub's PlayerPrefs are static, so
 * state carries over between tests.
 */
using UnityEngine;
using Xunit;

public class ManagerSoundTests {
  [Fact]
  public void AwakeKeepsTheFirstManager() {
    Program.LoadScene();
    Assert.NotSame(Program.LoadScene(), ManagerSound.Instance);
    Assert.NotNull(ManagerSound.Instance);
  }

  [Fact]
  public void StartRestoresTheSettingThatTheButtonSaves() {
    PlayerPrefs.SetInt("SOUND_ACTIVE", 1);
    var manager = Program.LoadScene();
    var sources = manager.GetComponents<AudioSource>();
    Assert.All(sources, s => Assert.False(s.mute));
    manager.ButtonSoundClick(false);
    Assert.All(sources, s => Assert.True(s.mute));
    Assert.True(manager.btnSoundActive.activeSelf);
    // A new scene's Start reads the saved choice, so its sources come up muted.
    Assert.All(Program.LoadScene().GetComponents<AudioSource>(), s => Assert.True(s.mute));
  }

  [Fact]
  public void SoundsActOnlyOnTheirSource() {
    var manager = Program.LoadScene();
    var sources = manager.GetComponents<AudioSource>();
    manager.PlaySound(Sounds.Win);
    manager.PlaySound(Sounds.Lose);
    Assert.False(sources[0].isPlaying);
    Assert.True(sources[1].isPlaying);
    manager.PauseSound(Sounds.Win);
    Assert.False(sources[1].isPlaying);
    manager.ResumeSound(Sounds.Win);
    Assert.True(sources[1].isPlaying);
    manager.PlaySound(Sounds.Click);
    manager.StopAll();
    Assert.All(sources, s => Assert.False(s.isPlaying));
  }
}
