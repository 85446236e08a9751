using UnityEngine;
using UnityEngine.UI;

public class VolumeManager : MonoBehaviour {


	AudioSource audio;
	public Slider slides;
	float prevVolume;
	// Use this for initialization
	void Start () {
		audio= GetComponent<AudioSource>();
		audio.volume = gameDb.getVolume();
		slides.value = gameDb.getVolume ();
		prevVolume = 0.0f;
	}

	public void OnVolumeChange()
	{


	
	}




	// Update is called once per frame
	void Update () {
	}


}
