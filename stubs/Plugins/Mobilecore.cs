/*
 * Stands in for the Mobilecore ad plug-in (UnityAndroid.MobilecoreAndroid and its user properties).
 * There is no ad network here: each call is printed.
 */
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
		public MobilecoreAndroid (string appId, int debug, GameObject callbackObject, MobilecoreUserProperties user, string[] adUnits)
		{
			Record ("init " + appId + " debug " + debug + ", " + user + ", units " + string.Join (",", adUnits));
		}

		public void ShowInterstitial ()
		{
			Record ("ShowInterstitial");
		}

		public void SetStickeezPosition (int position)
		{
			Record ("SetStickeezPosition " + position);
		}

		public void ShowStickee ()
		{
			Record ("ShowStickee");
		}

		public void HideStickee ()
		{
			Record ("HideStickee");
		}

		public void RefreshOffers ()
		{
			Record ("RefreshOffers");
		}

		static void Record (string call)
		{
			Debug.Log ("[mobilecore] " + call);
		}
	}
}
