// Plays the scenes: sets each one's objects up, runs its frames and prints what it shows.
using System;
using Crazy;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//Splash (scene 0)
Image image = new GameObject().AddComponent<Image>();
image.gameObject.AddComponent<RotateImg>();
new GameObject().AddComponent<LoadNextScene>();
// LoadNextScene moves to scene 1 after its delay, which ends this loop.
while (SceneManager.GetActiveScene().buildIndex == 0)
{
    MonoBehaviour.RunFrame(0.25f);
}
Console.WriteLine("Splash: scene 1 loaded after " + Time.time + " s; the image turned " + image.rectTransform.eulerAngles.z + " degrees");

//Menu: the button pressed calls its method by name; a new game.
VariableManger variables = new GameObject().AddComponent<VariableManger>();
// Runs the difficulty method named by the first argument, Easy by default.
typeof(VariableManger).GetMethod(args.Length > 0 ? args[0] : "Easy").Invoke(variables, null);
VariableManger.ResetAllVariables();
// Gives the manager its Start before LoadScene drops it.
MonoBehaviour.RunFrame(0.25f);
SceneManager.LoadScene(2);

//Maze: health and kills as the player's code sets them; a win.
Text healthText = new GameObject { tag = "HealthBar" }.AddComponent<Text>();
Text killCount = new GameObject { tag = "NumKillsUI" }.AddComponent<Text>();
new GameObject().AddComponent<UIGameManager>();
for (int i = 0; i < 3; i++)
{
    new GameObject().AddComponent<Enemy>();
}
VariableManger.playerCurrentHealth = 87.6f;
VariableManger.killedEnemies = 1;
// One frame starts the three enemies, so kills show as "1 / 3" and 87.6 health as "88".
MonoBehaviour.RunFrame(0.25f);
Console.WriteLine("Maze: health " + healthText.text + ", kills " + killCount.text);
VariableManger.SaveWinData();
SceneManager.LoadScene(3);

//Win screen
WinScreenManager winScreen = new GameObject().AddComponent<WinScreenManager>();
Text easy = winScreen.easyWinScoreUI = new GameObject().AddComponent<Text>();
Text normal = winScreen.normalWinScoreUI = new GameObject().AddComponent<Text>();
Text hard = winScreen.hardWinScoreUI = new GameObject().AddComponent<Text>();
MonoBehaviour.RunFrame(0.25f);
Console.WriteLine("Win screen: " + easy.text + ", " + normal.text + ", " + hard.text);
