/*
 * The run's camera. The intro moves it from Controller; once Controller.startCameraFollow is set,
 * and unless stopFollow is set, it stays behind and above the animal, turned the way the animal
 * runs. BringDown lowers it into a tunnel until Controller clears lookDN (longlookDN marks a long
 * tunnel), the waterfall looks turn it aside for a while with lookWF set, and ActiveShake shakes it.
 */
using UnityEngine;
using System.Collections;

public class CameraFollow : MonoBehaviour {

	private const float SHAKETIME = 0.2f;
	private const float SHAKESIZE = 0.05f;
	private const float WATERFALLTIME = 2.0f;
	private const float WATERFALLANGLE = 35.0f;

	public static CameraFollow instace;

	public float angle = 15.0f;
	public float distance = -4.0f;
	public float height = 2.5f;
	public float heightDown = 1.2f;

	[HideInInspector]
	public bool stopFollow;
	[HideInInspector]
	public bool lookDN;
	[HideInInspector]
	public bool longlookDN;
	[HideInInspector]
	public bool lookWF;

	float lookAngle;
	bool shake;

	void Awake() {
		instace = this;
	}

	void LateUpdate() {
		if(!lookDN) {
			longlookDN = false;
		}
		if(Controller.instace.startCameraFollow && !stopFollow) {
			Transform target = Controller.instace.transform;
			Quaternion turn = Quaternion.Euler(0.0f, target.eulerAngles.y, 0.0f);
			Vector3 pos = target.position + turn * new Vector3(0.0f, lookDN ? heightDown : height, distance);
			if(shake) {
				pos += turn * new Vector3(Random.Range(-SHAKESIZE, SHAKESIZE), 0.0f, 0.0f);
			}
			transform.position = pos;
			transform.eulerAngles = new Vector3(lookDN ? 0.0f : angle, target.eulerAngles.y + lookAngle, 0.0f);
		}
	}

	public void BringDown(int mod) {
		lookDN = true;
		longlookDN = (mod == 1);
	}

	public void LookLeftWaterFall() {
		StopCoroutine("LookWaterFall");
		StartCoroutine("LookWaterFall", -WATERFALLANGLE);
	}

	public void LookRightWaterFall() {
		StopCoroutine("LookWaterFall");
		StartCoroutine("LookWaterFall", WATERFALLANGLE);
	}

	IEnumerator LookWaterFall(float look) {
		lookWF = true;
		lookAngle = look;
		yield return new WaitForSeconds(WATERFALLTIME);
		lookWF = false;
		lookAngle = 0.0f;
	}

	public void ActiveShake() {
		StopCoroutine("ShakeCamera");
		StartCoroutine("ShakeCamera");
	}

	IEnumerator ShakeCamera() {
		shake = true;
		yield return new WaitForSeconds(SHAKETIME);
		shake = false;
	}
}
