/*
 * Reloads the current scene when the on-screen Reload button is pressed or the R key is pressed
 * down.
 */
using UnityEngine;

public class ReloadScene : MonoBehaviour {



    void OnGUI()
    {
        if (GUILayout.Button("Reload"))
        {
            Reload();
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R))
        {
            Reload();
        }
    }

    void Reload()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
}
