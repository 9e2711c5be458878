using UnityEngine;

public class sharkblue : MonoBehaviour {
	public static sharkblue instance;
	/// <summary>
	/// 0 to 9, the order of StringKeys.Key_Sharks.
	/// </summary>
	public int SharkNumber;
	/// <summary>
	/// Growth stage, 0 to 7.
	/// </summary>
	public int SharkLevel;
	public GameObject Shield;
	int[] levels;
	Vector3[] scales;

	void Awake () {
		instance = this;
	}

	// Use this for initialization
	void Start () {
		switch (SharkNumber)
		{
			case 0: levels = StringKeys.Sandsharklevel; scales = StringKeys.Sandshark; break;
			case 1: levels = StringKeys.RockSharklevel; scales = StringKeys.Rockshark; break;
			case 2: levels = StringKeys.AquaSharkLevel; scales = StringKeys.Aquashark; break;
			case 3: levels = StringKeys.LavaSharkLevel; scales = StringKeys.Lavashark; break;
			case 4: levels = StringKeys.IronSharkLevel; scales = StringKeys.Ironshark; break;
			case 5: levels = StringKeys.GreatSharkLevel; scales = StringKeys.GreatWhiteshark; break;
			case 6: levels = StringKeys.MegSharkLevel; scales = StringKeys.Megshark; break;
			case 7: levels = StringKeys.silverSharkLevel; scales = StringKeys.Silvershark; break;
			case 8: levels = StringKeys.GoldenSharkLevel; scales = StringKeys.Goldenshark; break;
			case 9: levels = StringKeys.DiamondSharkLevel; scales = StringKeys.Diamondnshark; break;
		}
		UIManager.instance.AssignSharkGameObject(gameObject);
		SetStage();
	}

	// Update is called once per frame
	void Update () {
		// Dies when life runs out; UIManager's save-me brings the object back.
		if (UIManager.instance.LifeTime <= 0)
		{
			UIManager.instance.OnSaveMe();
			gameObject.SetActive(false);
		}
	}

	void SetStage()
	{
		this.transform.localScale = scales[SharkLevel];
		UIManager.instance.SetEnergyBar(levels[SharkLevel], SharkNumber, SharkLevel);
	}

	/// <summary>
	/// Called when the level bar is full: grows a stage below the last (7), then completes the level.
	/// </summary>
	public void LevelCheck()
	{
		UIManager.instance.ResetlevelEnergyBar();
		if (SharkLevel < 7)
		{
			SharkLevel++;
			SetStage();
			UIManager.instance.LevelUpText();
		}
		UIManager.instance.OnLevelComplete(SharkNumber);
	}

	public void ShieldTrue()
	{
		Shield.SetActive(true);
	}

	public void ShieldFalse()
	{
		Shield.SetActive(false);
	}
}
