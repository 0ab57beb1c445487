/*
 * Holds game settings and run state in static fields, so every script can read and change them
 * without an instance. Easy, Normal and Hard overwrite the difficulty values. The gameDifficulty
 * string they set becomes the PlayerPrefs key prefix that SaveWinData uses to count wins.
 */
using System.Collections.Generic;
using UnityEngine;

public class VariableManger : MonoBehaviour
{
    //This is the variable manager to store values for prefabricated objects.

    //This is for the difficulty of the maze
    public static int activeEnemies = 0;
    public static int enemyDamage = 2;
    public static int enemyAccuracy = 5;
    public static int playerDamage;
    public static float grenadeBlastRadius;
    public static float playerCurrentHealth;

    public static int grenadesPlayerHas = 0;
    public static int killedEnemies = 0;
    public static float mazeSize = 10.0f;
    public static string gameDifficulty;
    public static bool activeGrenade = false;
    public static GameObject playerKiller;
    public static GameObject activeGrenadeObject;

    public static List<Enemy> enemies = new List<Enemy>();
    public static List<GameObject> nonEnemiesInScene = new List<GameObject>();

    public int totalActiveEnemies;

    public static GameObject thisInstance = null;
    public MazeSpawner maze;


    void Awake()
    {
    }

    private void Start()
    {

    }

    private void Update()
    {
        Debug.Log("Values are, maze size: " + mazeSize + " active enemies " + activeEnemies + " enemy damage " + enemyDamage);
    }

    public void Easy()
    {
        activeEnemies = 0;

        mazeSize = 10.0f;
        enemyDamage = 2;
        enemyAccuracy = 5;
        gameDifficulty = "easy";
    }
    /// <summary>
    /// Normal leaves enemyAccuracy at whatever value it last held, unlike Easy and Hard.
    /// </summary>
    public void Normal()
    {
        activeEnemies = 1;

        mazeSize = 15.0f;
        enemyDamage = 2;
        gameDifficulty = "normal";
    }
    public void Hard()
    {
        activeEnemies = 5;

        mazeSize = 20.0f;
        enemyDamage = 2;
        enemyAccuracy = 3;
        gameDifficulty = "hard";
    }

    /// <summary>
    /// Resets only the enemy list, kill count and grenade count; difficulty values and health are
    /// kept.
    /// </summary>
    public static void ResetAllVariables()
    {
        enemies.Clear();
        killedEnemies = 0;
        grenadesPlayerHas = 0;
    }

    public static void SaveWinData()
    {
        // Reads the count stored under gameDifficulty plus "Wins" (0 if never saved) and writes it
        // back one higher; on hard the key is hardWins.
        PlayerPrefs.SetInt(gameDifficulty + "Wins", PlayerPrefs.GetInt(gameDifficulty + "Wins") + 1);
    }
}
