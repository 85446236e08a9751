/*
 * Converts layout values to whole pixels, using the screen size captured when the object is built.
 * With type "PER" the value is a percentage of the screen width or height, and with "ABS" it is
 * used as given. Any other type returns the last value stored for that axis.
 */
using System;
using UnityEngine;

public class Composition
{
	int x;
	int y;
	int w;
	int h;
	
	int screenW;
	int screenH;

	public int calcX(float xPer, string type)
	{
		if(type.Equals("PER"))
		{
			// Example: 33 on a 1280-pixel-wide screen gives 422.4, which becomes 422.
			float posX = ((float)screenW * xPer)/100;
			x = (int)posX;
		}
		else if(type.Equals("ABS"))
		{
			x = (int)xPer;
		}
		return x;
	}
	
	public int calcY(float yPer, string type)
	{
		if(type.Equals("PER"))
		{
			float posY = ((float)screenH * yPer)/100;
			y = (int)posY;
		}
		else if(type.Equals("ABS"))
		{
			y = (int)yPer;
		}
		return y;
	}
	
	public int calcW(float wPer, string type)
	{
		if(type.Equals("PER"))
		{
			float W = ((float)screenW * wPer)/100;
			w = (int)W;
		}
		else if(type.Equals("ABS"))
		{
			w = (int)wPer;
		}
		return w;
	}
	
	public int calcH(float hPer, string type)
	{
		if(type.Equals("PER"))
		{
			float H = ((float)screenH * hPer)/100;
			h = (int)H;
		}
		else if(type.Equals("ABS"))
		{
			h = (int)hPer;
		}
		return h;
	}

	public Composition(){
		screenW = Screen.width;
		screenH = Screen.height;
	}

	void Update ()
	{
		
	}

	void OnGUI(){
	
	}
}
