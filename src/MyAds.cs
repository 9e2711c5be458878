/*
 * At start, hides every button in uibuttons and shows one chosen at random; each ad method opens a
 * fixed store page through Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyAds : MonoBehaviour {

    public UnityEngine.UI.Button[] uibuttons;

	// Use this for initialization
    void Start()
    {
        Allfalse();
    }

    void Allfalse()
    {
        for (int i = 0; i < uibuttons.Length; i++)
        {
            uibuttons[i].gameObject.SetActive(false);
        }
        // Integer Random.Range excludes the upper bound, so with three buttons x is 0, 1 or 2;
        // with an empty array it returns 0 and the index throws.
        int x = Random.Range(0, uibuttons.Length);
        uibuttons[x].gameObject.SetActive(true);
    }
    public void adfish()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.findingfamily");
    }
    public void adprado()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pradosimulator2018");
    }
    public void adbus()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bus.simulator.jungle.animal.free");
    }
    public void admissele()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.missleattack");
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
