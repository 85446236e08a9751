/*
 * Tags an object with a turn type, which is Null unless set in the inspector.
 */
using UnityEngine;
public class TurnItem : MonoBehaviour {

	public TurnType 		turnTypeItem =  TurnType.Null;

}
