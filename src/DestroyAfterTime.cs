/*
 * Destroys its game object waitTime seconds after it starts, since Start runs as a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterTime : MonoBehaviour
{
    public float waitTime;

    IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);
        Destroy(this.gameObject);

    }
}
