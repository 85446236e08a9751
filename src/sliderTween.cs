using UnityEngine;

public class sliderTween : MonoBehaviour
{

	[HideInInspector]
	public int currentScreen;
	[HideInInspector]
	public int currentAnimal;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
	}
}
