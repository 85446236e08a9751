/*
 * Engine stand-in: the editor attributes that the game's scripts carry; they mean nothing here.
 */
using System;

namespace UnityEngine
{
	public class HideInInspector : Attribute { }
	public class ExecuteInEditMode : Attribute { }
	public class AddComponentMenu : Attribute { public AddComponentMenu (string menu) { } }
	public class RequireComponent : Attribute { public RequireComponent (Type t) { } }
}
