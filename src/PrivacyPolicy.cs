/*
 * Shows a privacy panel until the user accepts, and remembers the acceptance in player preferences
 * so later launches hide it at start.
 */
using UnityEngine;

public class PrivacyPolicy : MonoBehaviour
{
    public GameObject panel;
    public string privacy = "Privacy";
    void Start()
    {
        if (PlayerPrefs.GetInt(privacy, 0) == 1)
        {
            panel.gameObject.SetActive(false);

        }
    }

    void Update()
    {

    }

    public void Exit()
    {
        Application.Quit();
    }
    public void Accept()
    {
        // Storing 1 is the value Start checks before it hides the panel.
        PlayerPrefs.SetInt(privacy, 1);
        panel.gameObject.SetActive(false);
    }
    public void Police() 
    {
        Application.OpenURL("http://studio.example/privacy-policy.html");
    }
}
