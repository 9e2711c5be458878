/*
 * Keeps one random decoration prefab parented under Decurationpos, choosing at start and again
 * whenever change is set.
 */
using UnityEngine;

public class Decurations : MonoBehaviour {

    public GameObject Decurationpos;
    public GameObject[] DecurationObjects;

    public bool change;
	void Start () {
        Change();
	}
	
	// Update is called once per frame
	void Update () {
	    if(change)
        {
            Change();
            change = false;
        }
	}
    public void Change()
    {
        if(Decurationpos.transform.childCount != 0)
        {
            Destroy(Decurationpos.transform.GetChild(0).gameObject);
        }
        // Integer Range excludes the maximum: with 3 objects, rand is 0, 1 or 2.
        int rand = Random.Range(0,DecurationObjects.Length);
        Instantiate(DecurationObjects[rand], Decurationpos.transform);
    }
}
