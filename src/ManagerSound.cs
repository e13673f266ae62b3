/*
 * Plays, pauses and mutes the AudioSource components on this GameObject by Sounds value, and keeps
 * one shared instance. Start restores the saved setting from PlayerPrefs through ButtonSoundClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManagerSound : MonoBehaviour {
  private AudioSource[] soundList;
  public GameObject btnSoundActive;
  public GameObject btnSoundUnActive;

  private bool active = true;


  //////////////// Initial ///////////////
  private static ManagerSound instance = null;
  public static ManagerSound Instance {
    get { return instance; }
  }

  void Awake () {
    if (instance == null) {
      instance = this;
    }
    else if (instance != this) {
      Destroy(gameObject);
    }
    // Each Sounds value is used as an index here, so the component order must match the enum
    // order.
    soundList = GetComponents<AudioSource>();
  }

  // Use this for initialization
  void Start () {
    // A missing key reads as 0, so active starts false.
    active = PlayerPrefs.GetInt("SOUND_ACTIVE") != 0;
    // With a saved 1, active is true; the call flips it to false, unmutes all sources, shows
    // btnSoundUnActive and saves 1 again.
    ButtonSoundClick(active);
  }

  /////////////////// SOUND ////////////////
  public void PlaySound(Sounds sid) {
    int id = (int)sid;
    // Ids past the last source are ignored.
    if( id < soundList.Length) {
      soundList[id].Play();
    }
  }

  public void PauseSound(Sounds sid) {
    int id = (int)sid;
    if( id < soundList.Length) {
      soundList[id].Pause();
    }
  }

  public void ResumeSound(Sounds sid) {
    int id = (int)sid;
    if( id < soundList.Length) {
      soundList[id].UnPause();
    }
  }

  public void StopAll() {
    for(int i=0;i<soundList.Length;i++) {
      soundList[i].Stop();
    }
  }

  private void SetMute(bool mt) {
    for(int i=0;i<soundList.Length;i++) {
      soundList[i].mute = mt;
    }
  }

  /// <summary>
  /// Flips the stored flag on every call; on alone picks the shown button and saved value.
  /// </summary>
  public void ButtonSoundClick(bool on) {
    // Mute follows the flipped flag, not the on argument.
    active = !active;
    this.SetMute(active);
    if (on) {
      btnSoundUnActive.SetActive(true);
      btnSoundActive.SetActive(false);
      PlayerPrefs.SetInt("SOUND_ACTIVE", 1);
    } else {
      btnSoundUnActive.SetActive(false);
      btnSoundActive.SetActive(true);
      PlayerPrefs.SetInt("SOUND_ACTIVE", 0);
    }
  }
}
