/*
 * Each time delay seconds of frames add up and stop is unset, spawns a random template from
 * Enemies as its own child.
 */
using UnityEngine;

public class Spaner : MonoBehaviour {
	public static Spaner instance;
	public GameObject[] Enemies;
	public float delay;
	public bool stop;
	float time;

	void Awake () {
		instance = this;
	}

	// Update is called once per frame
	void Update () {
		if (!stop)
		{
			time += Time.deltaTime;
			if (time >= delay)
			{
				time = 0;
				Instantiate(Enemies[Random.Range(0, Enemies.Length)], transform);
			}
		}
	}
}
