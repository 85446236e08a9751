/*
 * Plays background music, an intro track and one-shot effects, all gated by a saved sound setting
 * stored as the string "true" or "false". Start registers the static instance and sets the UI
 * toggle from the saved setting. Update then writes the toggle's state back every frame, so each
 * play call reads the player's current choice.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SoundManager : MonoBehaviour {

	public AudioSource bgmSound;
	public AudioSource grandIntro;
	public string soundEnable;
	public static SoundManager instance;
	[HideInInspector]
	public bool grandIntroPlaying;
	public Toggle sound;
	[System.Serializable]
	public class SoundGroup{
		public AudioClip audioClip;
		public string soundName;
	}
	public List<SoundGroup> sound_List = new List<SoundGroup>();
	// Use this for initialization
	public void Start () {
		instance = this;
		soundEnable = GameData.LoadSound();
		// An empty saved value means nothing has been stored yet, so sound is saved as on before
		// the toggle is set.
		if(GameData.LoadSound() == string.Empty){
			GameData.SaveSound("true");
		}
		if(GameData.LoadSound() == "true"){
			sound.isOn = true;
		}
		else{
			sound.isOn = false;
		}
	}
	public void playbgm(){
		if(GameData.LoadSound() == "true"){
			bgmSound.Play();
		}
	}
	public void stopBgm(){
		bgmSound.Stop();
	}
	public void playIntro(){
		if(GameData.LoadSound() == "true"){
			grandIntro.Play();
		}
	}
	public void stopIntro() {
		grandIntro.Stop();
	}
	void Update(){
		// Saving only when the stored value differs avoids writing the same setting every frame.
		if(sound.isOn){
			if(GameData.LoadSound() == "false"){
				GameData.SaveSound("true");
			}
			
		}
		else if(sound.isOn == false){
			if(GameData.LoadSound() == "true"){
				GameData.SaveSound("false");
			}
		}
	}
	public void PlayingSound(string _soundName){
		if(GameData.LoadSound() == "true"){
			// Effects play at the main camera's position, so they are heard at full volume
			// regardless of where they were triggered.
			AudioSource.PlayClipAtPoint(sound_List[FindSound(_soundName)].audioClip, Camera.main.transform.position);
		}
	}
	/// <summary>
	/// Searches the list in order and returns the index of the first entry whose name matches.
	/// </summary>
	int FindSound(string _soundName){
		int i;
		for(i =0; i < sound_List.Count; i++){
			if(sound_List[i].soundName == _soundName){
				return i;
			}
		}
		return i;
	}
	public void Stop(){
		// Only the track marked as currently playing is paused, and this object's own AudioSource
		// is muted as well.
		if(grandIntroPlaying){
			grandIntro.Pause();
		}
		else{
			bgmSound.Pause();
		}
		this.GetComponent<AudioSource>().mute = true;
	}
	public void Resume(){
		// Resume always restarts the background music, never the intro, and only when both the
		// toggle and the saved setting are on.
		if(sound.isOn){
			if(GameData.LoadSound()=="true"){
				bgmSound.Play();
				this.GetComponent<AudioSource>().mute = false;
			}
		}
	}
}
