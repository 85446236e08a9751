/*
 * Runs a tab bar. Start caches each tab object's RawImage and tabObjects components in arrays with
 * the same indexes as objects, hides every tab's content and styles the first image according to
 * Type and Scale. click finds the image whose name matches the pressed one. That image gets the
 * hover color and the selected scale, and its content is shown. Every other image gets the normal
 * color and scale 0.6, and its content is hidden. Tab names must be unique, or several tabs count
 * as selected at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class tabManager : MonoBehaviour {


	private RawImage[] im;
	private tabObjects[] tabs;
	public GameObject[] objects;

	public Type type;
	public Scale size;

	public Color normalColor;
	public Color hoverColor;

	/// <summary>
	/// The fill branches are empty, so choosing fill leaves colors unchanged.
	/// </summary>
	public enum Type {none,Colors,fill} 
	public enum Scale {none,Min,Max} 

	// Use this for initialization
	void Start () {
		im = new RawImage[objects.Length];
		tabs = new tabObjects[objects.Length];
		for(int i=0;i<im.Length;i++){
			im[i]=objects[i].GetComponent<RawImage>();
			tabs[i]=objects[i].GetComponent<tabObjects>();
			tabs[i].isVisible(false);


			if(type==Type.fill){

			}else if(type==Type.Colors){
				im[0].color=hoverColor;
			}

			if(size==Scale.Min){

				im[0].transform.localScale=new Vector3(0.5f,0.5f,0.5f);

			}else if(size==Scale.Max){
				
				im[0].transform.localScale=new Vector3(0.7f,0.7f,0.7f);
				
			}
		}


	}


	public void click(RawImage butt){


		print ("name "+butt.name+"  "+im[0]);
		for(int i=0;i<im.Length;i++){

			// Tabs are matched by name, not by reference, so a separate image that shares a tab's
			// name also selects that tab.
			if(im[i].name.Equals(butt.name)){
				if(type==Type.fill){

				}else if(type==Type.Colors){
					im[i].color=hoverColor;
				}

				if(size==Scale.Min){
					
					im[i].transform.localScale=new Vector3(0.5f,0.5f,0.5f);
					
				}else if(size==Scale.Max){
					
					im[i].transform.localScale=new Vector3(0.7f,0.7f,0.7f);
					
				}
				tabs[i].isVisible(true);
			}else{
				if(type==Type.fill){

				}else if(type==Type.Colors){
					im[i].color=normalColor;
				}

				if(size==Scale.Min){
					
					// Unselected tabs get 0.6 in both modes, so Min makes the selected tab smaller
					// than the others (0.5) and Max makes it larger (0.7).
					im[i].transform.localScale=new Vector3(0.6f,0.6f,0.6f);
					
				}else if(size==Scale.Max){
					
					im[i].transform.localScale=new Vector3(0.6f,0.6f,0.6f);
					
				}
				tabs[i].isVisible(false);
			}
		}
	}
}
