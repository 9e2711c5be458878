/*
 * Shows the player's coin and diamond totals from PlayerPrefs in two pairs of Text fields, and
 * swaps MainPanel for JuelP while pausing BackGroundController.
 */
using UnityEngine;
using UnityEngine.UI;

public class JuelPanel : MonoBehaviour {

    public static JuelPanel instance;
    public GameObject MainPanel, JuelP;
    public Text Coin1, Coin2, Jems, Jems2;
    /// <summary>
    /// Awake copies the inspector fields into these statics so UpdateJems can run from any script
    /// without a reference; a call before Awake finds them null.
    /// </summary>
    public static Text Coin1s, Coin2s, Jemss, Jems2s;
    public GameObject Addbutton;
    void Awake()
    {
        instance = this;
        Coin1s = Coin1;
        Coin2s = Coin2;
        Jemss = Jems;
        Jems2s = Jems2;
    }
    // Use this for initialization
    void Start () {
        UpdateJems();
	}

    public static void UpdateJems()
    {
        Coin1s.text = PlayerPrefs.GetInt(StringKeys.Key_Coins, 0).ToString();
        Coin2s.text = Coin1s.text;
        Jemss.text = PlayerPrefs.GetInt(StringKeys.Key_Diamonds, 0).ToString();
        Jems2s.text = Jemss.text;
    }
    
    // Update is called once per frame
    void Update () {
	
	}

   public void AddBtn()
    {
      
        MainPanel.SetActive(false);
        
        JuelP.SetActive(true);
        Addbutton.SetActive(false);
        // Setting stop pauses the background while JuelP is open, and CloseBtn clears it again.
        BackGroundController.instance.stop = true;
    }

   public void CloseBtn()
    {
        MainPanel.SetActive(true);

        JuelP.SetActive(false);
        Addbutton.SetActive(true);
        BackGroundController.instance.stop = false;
    }

}
