/*
 * Stands in for the Mobilecore ad plug-in (UnityAndroid.MobilecoreAndroid and its user properties).
 * There is no ad network here: each call is printed and recorded in calls, and the stickee's
 * shown/hidden state is kept.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityAndroid
{
	public class MobilecoreUserProperties
	{
		public enum Gender
		{
			male_client_value,
			female_client_value
		}

		public int minAge, maxAge;
		public Gender gender;

		public void setAgeRange (int min, int max)
		{
			minAge = min;
			maxAge = max;
		}

		public void setGender (Gender g)
		{
			gender = g;
		}

		public override string ToString ()
		{
			return "age " + minAge + "-" + maxAge + ", " + gender;
		}
	}

	public class MobilecoreAndroid
	{
		/// <summary>Every call made on any client, in order.</summary>
		public static readonly List<string> calls = new List<string> ();

		public readonly string appId;
		public readonly GameObject callbackObject;
		public bool stickeeShown;
		public int stickeezPosition;

		public MobilecoreAndroid (string appId, int debug, GameObject callbackObject, MobilecoreUserProperties user, string[] adUnits)
		{
			this.appId = appId;
			this.callbackObject = callbackObject;
			Record ("init " + appId + " debug " + debug + ", " + user + ", units " + string.Join (",", adUnits));
		}

		public void ShowInterstitial ()
		{
			Record ("ShowInterstitial");
		}

		public void SetStickeezPosition (int position)
		{
			stickeezPosition = position;
			Record ("SetStickeezPosition " + position);
		}

		public void ShowStickee ()
		{
			stickeeShown = true;
			Record ("ShowStickee");
		}

		public void HideStickee ()
		{
			stickeeShown = false;
			Record ("HideStickee");
		}

		public void RefreshOffers ()
		{
			Record ("RefreshOffers");
		}

		static void Record (string call)
		{
			calls.Add (call);
			Debug.Log ("[mobilecore] " + call);
		}
	}
}
