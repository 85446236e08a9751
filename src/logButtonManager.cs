using System.Text;
using UnityEngine;

public class logButtonManager : MonoBehaviour
{
	public GameObject[] Buttons;
	bool loginLB;


	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.GetString ("SaveNickName") == string.Empty) 
		{
			Buttons [0].active = true;
			Buttons [1].active = false;
		}
		else 
		{
			Buttons [0].active = false;
			Buttons [1].active = true;
		}
	}
	
	// Update is called every frame
	void Update () 
	{
	
	}
}
