/*
 * Hides itself on start; a click loads the LevelSelection scene.
 */
using UnityEngine;

public class whitebutton : MonoBehaviour {
    void Start() {
        this.gameObject.SetActive(false);
    }
    private void OnMouseDown() {
        Application.LoadLevel("LevelSelection");
    }
}
