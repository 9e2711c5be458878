/*
 * Runs the in-game HUD: a life bar drained by elapsed seconds, magnet and shield countdowns, a
 * ten-second save-me countdown and a coin counter kept as the text of CoinsText. Level complete,
 * level failed and DoubleRewad add that counter to the coins stored in PlayerPrefs. The private
 * Cash sum goes to a running total only in OnDestroy. Awake sets up the bars and the static
 * instance only when GamePlay is on, and AssignSharkGameObject must be called before a save-me
 * button revives the shark.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class UIManager : MonoBehaviour
{
	public GameObject levelfaildplane;
	public GameObject MegnetPabel;
	public GameObject ShildPanel;
	public GameObject maipanel;
	public GameObject SaveMeFreeButton;
	public static UIManager instance;
	public float LifeTime;
	public bool GamePlay;
	public Canvas canv;
	public GameObject LevelUpTextgamobject;
	public Sprite levelimage;
	public Sprite CoinImage;
	public EnergyBar Life;
	public EnergyBar Megnet;
	public EnergyBar Shield;
	public EnergyBar SharkProgess;
	/// <summary>
	/// Sum of every addcoins call since Awake. CoinsText resets don't touch it, and it is added to
	/// Key_CashtOTAL when this object is destroyed.
	/// </summary>
	private int Cash;
	public Text diamondtext;

	public int level;
	public int levelComplete;
	bool Megnetbool;
	bool shieldbool;

	public Text CoinsText;
	public Text LevelCompleteText;
	public Text GemsText;
	public GameObject MegnetColider;

	public float megnettime;
	public float orignal;
	public float Shieldtime;
	public float orignalShield;
	public GameObject levelcompletepanel;

	public EnergyBar levelbar;

	public GameObject SaveMePanel;
	public EnergyBar SaveMeEnergy;
	public bool issaveme;
	int SharkNumber;
	int SharkLevel;
	float SaveMeTime = 10;

	GameObject SharkPlayer;

	public Text CoinsLevelFaildText;

	/// <summary>
	/// Diamond price of the next paid save-me. It starts at 1 in Awake and doubles after each
	/// purchase.
	/// </summary>
	int jemAmount;

	void Awake () {
		// Without GamePlay none of this runs, so the bars keep their inspector values and this
		// object doesn't set instance.
		if (GamePlay)
		{
			jemAmount=1;
			SaveMeEnergy.valueMax = 10;
			CoinsText.text="0";
			Life.valueMax = (int)LifeTime;
			level = 0;
			levelComplete = 0;
			Megnet.valueMax = (int)megnettime;
			// These keep the inspector durations so the magnet and the shield can be refilled when they run out.
			orignal = megnettime;
			orignalShield = Shieldtime;
			instance = this;
			Cash = 0;
		}
		
	}

	public void AssignSharkGameObject(GameObject shark){
		SharkPlayer = shark;
	}

	public void LevelUpText()
	{
		Instantiate (LevelUpTextgamobject, canv.transform).GetComponent<Destroy5> ().textupdate(levelimage,"+Level Up");
		SharkLevelup ();
	}
	public void addcoins(int coin)
	{
		Instantiate (LevelUpTextgamobject, canv.transform).GetComponent<Destroy5> ().textupdate (CoinImage, "+"+coin.ToString());
		// The counter's value lives only in the text, so the text must hold a plain integer or
		// int.Parse throws. For example, "12" plus 5 becomes "17".
		int cash = int.Parse (CoinsText.text);
		cash = cash + coin;
		CoinsText.text = cash.ToString();
		Cash += coin;
	}
	public void SharkLevelup()
	{
		SharkProgess.valueCurrent++;
	}
	public void SetEnergyBar(int val,int sharkn,int sharkl)
	{
		SharkNumber = sharkn;
		SharkLevel = sharkl;
		levelbar.valueMax = val;
	}
	public void ResetlevelEnergyBar()
	{
		levelbar.valueCurrent = 0;
	}
	public void ResetLife()
	{
		LifeTime = 100;
	}

	public void OnSaveMe()
	{
		issaveme = true;
		SaveMePanel.SetActive (true);
	}

	public void DoubleRewad()
	{
		// Stores the saved coins plus the counter once, while LevelCompleteText ends at twice the
		// counter, e.g. a counter of 40 shows as 80.
		int cash = PlayerPrefs.GetInt(StringKeys.Key_Coins, 0);
		cash +=int.Parse (CoinsText.text);
		LevelCompleteText.text=CoinsText.text;
		int c = int.Parse (LevelCompleteText.text);
		c = c + c;
		LevelCompleteText.text =  c.ToString();
		SetMainPanelOff ();
		GemsText.text = "10";
		PlayerPrefs.SetInt(StringKeys.Key_Coins,cash);
		PlayerPrefs.SetInt(StringKeys.Key_Diamonds,PlayerPrefs.GetInt(StringKeys.Key_Diamonds,0)+ 5);
	}
	public void AddToEnergyBar(int value)
	{
		levelbar.valueCurrent +=value;
		// The bar isn't reset here, so every later add calls LevelCheck again until
		// ResetlevelEnergyBar sets it back to 0.
		if (levelbar.valueCurrent >= levelbar.valueMax) 
		{
			sharkblue.instance.LevelCheck();
		}

	}

	public void SharkShield()
	{
		shieldbool = true;
		ShildPanel.SetActive (true);
		sharkblue.instance.ShieldTrue ();
	}

	public void LifeZero(float amount)
	{
		// Ignores amount and sets life straight to 0.
		LifeTime = 0;
	}

	public void AddLife(float amount)
	{
		LifeTime = LifeTime + amount;
	}
	public void SetMainPanelOff()
	{
		maipanel.SetActive (false);
	}
	public void SetMainPanelON()
	{
		maipanel.SetActive (true);
	}
	public void SaveMeButtonFree()
	{
		SaveMeOver();
		SaveMeHadler();
		SaveMeFreeButton.SetActive(false);
	}
	public void SaveMeButtonDiamond()
	{
		int cash = PlayerPrefs.GetInt(StringKeys.Key_Diamonds, 0);
		// Example: with 3 diamonds, the first buy costs 1 and leaves 2, the next costs 2 and
		// leaves 0, and the one after needs 4. When the price isn't met, nothing changes.
		if (cash >= jemAmount) {
			cash -=jemAmount;
			jemAmount=jemAmount*2;
			SaveMeOver ();
			SaveMeHadler ();
			// Unlike the free path, this also clears the background controller's stop flag.
			BackGroundController.instance.stop=false;
			PlayerPrefs.SetInt(StringKeys.Key_Diamonds,cash);
			diamondtext.text=jemAmount.ToString();
		}
	}
	void SaveMeHadler()
	{
		SaveMeOver();
		ResetLife ();
		SharkPlayer.SetActive (true);
	}

	void SaveMeOver()
	{
		SaveMeTime = 10;
		SaveMePanel.SetActive(false);
		issaveme = false;
	}
	void Update()
	{
		if (issaveme) 
		{
			// Counts down from 10 seconds, and the bar shows whole seconds, truncated. At 0 the
			// failed-level screen opens with the counter's coins saved.
			SaveMeTime -= Time.deltaTime;
			SaveMeEnergy.valueCurrent = (int)SaveMeTime;
			if (SaveMeTime <= 0) 
			{
				SaveMeOver ();
				OnLevelFaild();
			}

		}
		if (GamePlay) 
		{
			// Life drains one unit per second of frame time. Nothing here reacts when it reaches
			// 0, and ResetLife sets 100 regardless of the bar max fixed in Awake.
			LifeTime = LifeTime - Time.deltaTime;
			Life.valueCurrent = (int)LifeTime;
			if (Megnetbool) {
				megnettime = megnettime - Time.deltaTime;
				Megnet.valueCurrent = (int)megnettime;
				if (megnettime <= 0) 
				{
					Megnetbool = false;
					megnettime = orignal;
					MegnetColider.SetActive (false);
					MegnetPabel.SetActive (false);
				}
			}
			if (shieldbool) {
				Shieldtime = Shieldtime - Time.deltaTime;
				Shield.valueCurrent = (int)Shieldtime;

				if (Shieldtime <= 0) 
				{
					shieldbool = false;
					Shieldtime = orignalShield;
					ShildPanel.SetActive (false);
					sharkblue.instance.ShieldFalse ();
				}
			}


		}
	}

	public void Megnettrue()
	{
		// Calling this while the magnet is already active doesn't extend it: the countdown in
		// Update continues from its current value.
		Megnetbool = true;
		MegnetColider.SetActive (true);
		MegnetPabel.SetActive (true);
	}


	public void showRewaded(int reward)
	{
	}

	public void NexLevelButton ()
	{
		// A SharkLevel below 7 continues in this scene. At 7 or more the scene reloads, possibly
		// with a new current shark.
		if (SharkLevel < 7)
		{
			LoadCurrentNext();
		}
		else 
		{
			int CurrentShark=PlayerPrefs.GetInt(StringKeys.Key_Players,0);
			// For current shark 0 to 5 the next index is checked: e.g. 2 reads Key_Sharks[3] and,
			// if that holds 1, saves 3 as current. Cases 6 to 8 below do the same with fixed
			// indices, 9 only reloads, and a value above 9 does nothing.
			if (CurrentShark < 6) 
			{
				int NextShark=PlayerPrefs.GetInt(StringKeys.Key_Sharks[CurrentShark + 1],0);
				if (NextShark == 1) 
				{
					PlayerPrefs.SetInt(StringKeys.Key_Players,CurrentShark+1);
					loadNextLevel ();
				}
				else
				{
					loadNextLevel ();
				}
			} 
			else if (CurrentShark == 6) 
			{
				int NextShark=PlayerPrefs.GetInt(StringKeys.Key_Sharks[7],0);
				if (NextShark == 1) 
				{
					PlayerPrefs.SetInt(StringKeys.Key_Players,7);
					loadNextLevel();
				}
				else
				{
					loadNextLevel ();
				}
			}
			else if (CurrentShark == 7) 
			{
				int NextShark=PlayerPrefs.GetInt(StringKeys.Key_Sharks[8],0);
				if (NextShark == 1) 
				{
					PlayerPrefs.SetInt(StringKeys.Key_Players,8);
					loadNextLevel();
				}
				else
				{
					loadNextLevel ();
				}
			}
			else if (CurrentShark == 8) 
			{
				if (PlayerPrefs.GetInt(StringKeys.Key_Sharks[9],0) == 1) 
				{
					PlayerPrefs.SetInt(StringKeys.Key_Players,9);
				}
				loadNextLevel ();
			}
			else if (CurrentShark == 9) 
			{
					loadNextLevel();
			}
		}
		
	}
	public void loadNextLevel()
	{
		// Reloads the active scene by its build index, so scene state restarts while PlayerPrefs
		// values stay.
		Application.LoadLevel(Application.loadedLevel);
	}

	public void LoadCurrentNext ()
	{
		// Reverses the death flag and spawn stop set in OnLevelComplete without reloading the
		// scene.
		bloonfish.Death = false;
		// OnLevelComplete has saved this stage's coins, so the counter starts again from 0.
		CoinsText.text = "0";
		Spaner.instance.stop = false;
		SetMainPanelON ();
		levelcompletepanel.SetActive (false);
	}

	public void OnLevelComplete(int Sharknum)
	{
		bloonfish.Death = true;
		// Adds this stage's counter to the stored coins and awards 5 diamonds. It then stops
		// spawning, shows the complete panel and requests an ad.
		int cash = PlayerPrefs.GetInt(StringKeys.Key_Coins, 0);
		cash +=int.Parse (CoinsText.text);
		LevelCompleteText.text=CoinsText.text;
		SetMainPanelOff ();
		GemsText.text = "5";
		PlayerPrefs.SetInt(StringKeys.Key_Coins,cash);
		PlayerPrefs.SetInt(StringKeys.Key_Diamonds,PlayerPrefs.GetInt(StringKeys.Key_Diamonds,0 )+ 5);

		Spaner.instance.stop = true;
		levelcompletepanel.SetActive (true);
		AdsScript.ShowAdmob();
	}

	public void OnLevelFaild()
	{
		// The counter is saved but not cleared, so it still holds the stage's coins for
		// CoinsLevelFaildText.
		int cash = PlayerPrefs.GetInt(StringKeys.Key_Coins,0);
		cash +=int.Parse (CoinsText.text);
		PlayerPrefs.SetInt(StringKeys.Key_Coins,cash);
		CoinsLevelFaildText.text=CoinsText.text;
		levelfaildplane.SetActive (true);
	}
	void OnDestroy()
	{
		// LoadCurrentNext doesn't reset Cash, so it holds every coin this object added across
		// stages.
		int cash = PlayerPrefs.GetInt(StringKeys.Key_CashtOTAL,0);
		cash +=Cash;
		PlayerPrefs.SetInt(StringKeys.Key_CashtOTAL,cash);
	}
}
