/*
 * Spawns, once at start, the Players prefab whose index was saved in player preferences.
 */
using UnityEngine;

public class PlayerSpawner : MonoBehaviour
{
    public static PlayerSpawner instance;
    public GameObject[] Players;

    void Start()
    {
        instance = this;
        PlayerSpawnerIni();
    }

    public void PlayerSpawnerIni()
    {
        // Falls back to index 0 when nothing is saved.
        int playerNumber = PlayerPrefs.GetInt(StringKeys.Key_Players, 0);
        Instantiate(Players[playerNumber], null);
    }

    void Update()
    {
        
    }
}
