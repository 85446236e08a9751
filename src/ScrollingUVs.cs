/*
 * Scrolls a texture on one of the renderer's materials by a fixed rate per second.
 */
using UnityEngine;

public class ScrollingUVs : MonoBehaviour {

    public int materialIndex = 0;
    public Vector2 uvAnimationRate = new Vector2(1.0f, 0.0f);
    public string textureName = "_MainTex";

    Vector2 uvOffset = Vector2.zero;

    void LateUpdate()
    {
        // The offset advances even while the renderer is hidden, so the texture is already in step
        // when it shows again.
        uvOffset += (uvAnimationRate * Time.deltaTime);
        if (GetComponent<Renderer>().enabled)  
        {
            GetComponent<Renderer>().materials[materialIndex].SetTextureOffset(textureName, uvOffset);
        }
    }

}
