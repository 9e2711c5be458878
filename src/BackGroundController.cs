using UnityEngine;

public class BackGroundController : MonoBehaviour {
    public static BackGroundController instance;
    public float backspeed;

    public bool stop;
	// Use this for initialization
	void Awake () {
        // Last instance to run Awake wins the static reference.
        instance = this;
	}
    void Start() {
       
    }
	
	// Update is called once per frame
	void Update () {
	    if(!stop)
        {
            Vector3 pos = this.transform.position;
            // Moves by backspeed each frame, so speed depends on frame rate.
            pos.x -= backspeed;
            this.transform.position = pos;
        }
	}
}
