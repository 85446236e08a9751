/*
 * Drives a side-following camera. Start sets a start pose that depends on whether the screen is
 * square. LateUpdate eases the camera's x toward the target while hoMove.instance.movingOn is set.
 * ActiveShake runs a short coroutine jitter that ends by snapping back behind the target, and
 * Reset puts the camera at a fixed offset from the world origin.
 */
using UnityEngine;
using System.Collections;

public class LevelCam : MonoBehaviour
{
		public Transform target;
		public float angle = 15f;
		public float distance = -4f;
		public float height = 2.5f;
		public Vector3 angStart = new Vector3 (36f, 0, 0);
		Vector3 posStart;
		Vector3 posCamera;
		Vector3 angleCam;
		bool shake;
		/// <summary>
		/// Static handle assigned in Start, so it stays null until this component has started.
		/// </summary>
		public static LevelCam instace;
		// Use this for initialization
		void Start ()
		{
				if (Screen.width == Screen.height) {
						posStart = new Vector3 (-15f, 19f, -22f);
				}else {
			posStart = new Vector3 (-6f, 19f, -22f);
				}
				instace = this;
				transform.position = posStart;
				transform.eulerAngles = angStart;
		}
	
		// Update is called once per frame
		void LateUpdate ()
		{
				if (target != null) {
						if (hoMove.instance.movingOn) {
								// The camera follows only after the target passes the start x. A
								// lerp factor of 2 × deltaTime closes about 3% of the gap per
								// frame at 60 fps.
								if (target.position.x > posStart.x) {
										posCamera = this.transform.position;
										posCamera.x = Mathf.Lerp (posCamera.x, target.position.x, 2f * Time.deltaTime);
										this.transform.position = posCamera;
								}
						
						}
				}
		}
	
		public void Reset ()
		{
				shake = false;
				Vector3 posTarget = Vector3.zero;
				posCamera.x = posTarget.x;
				// With the default fields this gives a position of (0, 2.5, -4) and a pitch of 15
				// degrees, keeping the current yaw and roll.
				posCamera.y = posTarget.y + height;
				posCamera.z = posTarget.z + distance;
				this.transform.position = posCamera;
				angleCam.x = angle;
				angleCam.y = this.transform.eulerAngles.y;
				angleCam.z = this.transform.eulerAngles.z;
				this.transform.eulerAngles = angleCam;
		}

		public void ActiveShake ()
		{
				shake = true;
				StartCoroutine (ShakeCamera ());
		}

		IEnumerator ShakeCamera ()
		{
				float count = 0f;
				Vector3 pos = Vector3.zero;
				// Runs for about 0.2 seconds of smoothed frame time, moving x by up to 0.05 each
				// frame while y and z track the target; target must be set.
				while (count <= 0.2f) {
						count += 1f * Time.smoothDeltaTime;
			pos.x = transform.position.x + Random.Range(-0.05f, 0.05f);
						pos.y = target.position.y + height;
						pos.z = target.position.z + distance;
						transform.position = pos;
						yield return 0;
				}
					transform.position = posCamera;
				posCamera.x = transform.position.x;
				posCamera.y = target.position.y + height;
				posCamera.z = target.position.z + distance;
				this.transform.position = posCamera;
				angleCam.x = angle;
				angleCam.y = this.transform.eulerAngles.y;
				angleCam.z = this.transform.eulerAngles.z;
				this.transform.eulerAngles = angleCam;
				shake = false;
		}
}
