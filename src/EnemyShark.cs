/*
 * Sets the shark's scale on Awake from a per-type table in StringKeys, chosen by SharkNumber and
 * indexed by SharkLevel, unless iswhile is set.
 */
using UnityEngine;

public class EnemyShark : MonoBehaviour {
    public int SharkNumber;
    public int SharkLevel;
    public bool iswhile;

	// Use this for initialization
    void Awake()
    {
        if(!iswhile)
        {
            // Values outside 0 to 5 fall through to default and keep the scale from the scene or
            // prefab.
            switch (SharkNumber)
            {
                //Sand Shark
                case 0:
                    // SharkLevel indexes the chosen table directly, so it must be within that
                    // table's bounds; e.g. level 2 uses the third Vector3 entry.
                    this.transform.localScale = StringKeys.Sandshark[SharkLevel];
                    break;
                //Rock Shark
                case 1:
                    print("rock working'");
                    this.transform.localScale = StringKeys.Rockshark[SharkLevel];
                    break;
                //Aqua Shark
                case 2:
                    this.transform.localScale = StringKeys.Aquashark[SharkLevel];
                    break;
                //Lava Shark
                case 3:
                    this.transform.localScale = StringKeys.Lavashark[SharkLevel];
                    break;
                //GreatWhite Shark
                case 4:
                    this.transform.localScale = StringKeys.GreatWhiteshark[SharkLevel];
                    break;
                //GoldenShark
                case 5:
                    this.transform.localScale = StringKeys.Goldenshark[SharkLevel];
                    break;
                default:
                    break;
            }
        }
    }

    public void Bite()
    {

    }
}
