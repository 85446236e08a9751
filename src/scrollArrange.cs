/*
 * In Start, lines images up in a vertical column below the first one. Each image keeps its own x
 * and z, and the column step is the first image's height plus Off.
 */
using UnityEngine;
using UnityEngine.UI;

public class scrollArrange : MonoBehaviour {
 
 public RawImage[] character;
	private float startY;
  public float Off; 

  private float height;

	// Use this for initialization
	void Start () {
	
  startY = character[0].rectTransform.position.y;
  height=character[0].rectTransform.rect.height;
  // After this line Off holds the full step. For example, with height 100 and Off 10, Off becomes
  // 110, and image 2 goes to startY - (220 + 1) = startY - 221.
  Off = height + Off; 

  for(int i = 0;i<character.Length;i++)

  {
   if(i==0)
   {
    character[i].rectTransform.position = new Vector3 (character[0].rectTransform.position.x, startY, character[0].rectTransform.position.z);
   
   }

   else
   {

     // The extra 1 only moves images from index 1 on, so the gap between images 0 and 1 is one
     // unit larger than the other gaps.
     character[i].rectTransform.position = new Vector3 (character[i].rectTransform.position.x, startY - ((Off*i)+1), character[i].rectTransform.position.z);
   }
  }
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
