/*
 * Holds inspector-set brightness, distance, offset and material values, and also runs in edit
 * mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SettingMaterial : MonoBehaviour 
{
	public float brightness = 2.78f;
	public float distance = 100.0f;
	public Vector4 offset = new Vector4(0.0f,0.0f,0.0f,0.0f);
	public Material[] materials;
}
