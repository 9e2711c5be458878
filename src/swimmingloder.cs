using UnityEngine;

public class swimmingloder : MonoBehaviour {
    private string load = "sharkrun1";

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Fires only if this object has a Collider. The scene named in load must be in the build list.
    /// </summary>
    private void OnMouseDown()
    {
        Application.LoadLevel(load);
    }
}
