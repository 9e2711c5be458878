/*
 * Counts the shared static timeorignal down by one every 50 frames, capped at 100, and shows it in
 * timertxt. It turns the GUIText red at 15 or less and sets Diver1.death at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {
	public static int timeorignal=100;
    int time;
    public Text timertxt;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(timeorignal>100)
		{
			timeorignal=100;
		}
		if(timeorignal >=0)
		{
		time += 1;
		if (time % 50 == 0) {timeorignal -=1;}
		}
		if (timeorignal <= 15) { GetComponent<GUIText>().color=Color.red; }
		timertxt.text = "Time:" + timeorignal;
		if (timeorignal <= 0) {Diver1.death = true; }

	}
}
