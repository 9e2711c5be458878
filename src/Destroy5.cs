using UnityEngine;
using UnityEngine.UI;

public class Destroy5 : MonoBehaviour {
	public Image image;
	public Text text;

	// Use this for initialization
	void Start () {
		// The floating text is gone 5 seconds after it starts.
		Destroy(gameObject, 5);
	}

	public void textupdate(Sprite sprite, string words)
	{
		image.sprite = sprite;
		text.text = words;
	}
}
