using UnityEngine;

public class BiteHadler : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void Bite()
    {
        
    }
}
