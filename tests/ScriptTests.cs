/*
 * Checks the game's scripts against the stub engine: each test builds objects with Add, drives
 * them with RunFrame and then reads the scene index, UI texts, the static VariableManger values or
 * PlayerPrefs. The constructor only switches to scene 0 and drops its objects, so static game
 * values, Time.time and PlayerPrefs carry over from earlier tests, and each test either resets
 * them or measures against what it read first.
 */
using Crazy;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static UnityEngine.MonoBehaviour;
using static VariableManger;

//One class: the tests run one after another, each from a fresh scene.
public class ScriptTests
{
    public ScriptTests() { SceneManager.LoadScene(0); }

    static T Add<T>(string tag = null) where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>();

    [Fact]
    public void SplashLoadsNextSceneAfterItsDelay()
    {
        Add<LoadNextScene>();
        // Time.time is not reset between tests, so the test checks only the frame time that has
        // passed: the scene is still 0 after 1.5 s and has become 1 by 2 s.
        RunFrame(1.5f);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        RunFrame(0.5f);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void SpinnerTurnsByFrameTime()
    {
        Image image = Add<Image>();
        image.gameObject.AddComponent<RotateImg>();
        RunFrame(0.5f);
        Assert.Equal(new Vector3(0, 0, 0.5f), image.rectTransform.eulerAngles);
    }

    [Fact]
    public void HudShowsHealthAndKills()
    {
        Text healthText = Add<Text>("HealthBar");
        Text killCount = Add<Text>("NumKillsUI");
        Add<UIGameManager>();
        // Resetting before the enemies are added keeps enemies left in the static list by other
        // tests from being counted here.
        ResetAllVariables();
        Add<Enemy>();
        Add<Enemy>();
        playerCurrentHealth = 87.6f;
        killedEnemies = 1;
        // The two enemies add themselves in Start during this frame, so the count shows 1 of 2,
        // and 87.6 health is shown rounded as 88.
        RunFrame(0.25f);
        Assert.Equal(("88", "1 / 2"), (healthText.text, killCount.text));
    }

    [Fact]
    public void DifficultiesSetValues()
    {
        (float, int, int, int, string) Values() => (mazeSize, activeEnemies, enemyDamage, enemyAccuracy, gameDifficulty);
        VariableManger variables = Add<VariableManger>();
        variables.Easy();
        Assert.Equal((10f, 0, 2, 5, "easy"), Values());
        variables.Hard();
        Assert.Equal((20f, 5, 2, 3, "hard"), Values());
        //Normal keeps the accuracy.
        variables.Normal();
        Assert.Equal((15f, 1, 2, 3, "normal"), Values());
    }

    [Fact]
    public void NewGameResets()
    {
        Add<Enemy>();
        // The frame runs Enemy.Start, so the list holds one enemy before the reset.
        RunFrame(0.25f);
        killedEnemies = 2;
        grenadesPlayerHas = 1;
        ResetAllVariables();
        Assert.Equal((0, 0, 0), (enemies.Count, killedEnemies, grenadesPlayerHas));
    }

    [Fact]
    public void WinCountsForDifficulty()
    {
        Add<VariableManger>().Normal();
        // The count is read first because PlayerPrefs keeps values from other tests in the same
        // run.
        int wins = PlayerPrefs.GetInt("normalWins");
        SaveWinData();
        Assert.Equal(wins + 1, PlayerPrefs.GetInt("normalWins"));
    }

    [Fact]
    public void WinScreenShowsCountsOnceTextsAreSet()
    {
        PlayerPrefs.SetInt("easyWins", 1);
        PlayerPrefs.SetInt("normalWins", 2);
        PlayerPrefs.SetInt("hardWins", 3);
        WinScreenManager winScreen = Add<WinScreenManager>();
        Text hard = winScreen.hardWinScoreUI = Add<Text>();
        Text normal = winScreen.normalWinScoreUI = Add<Text>();
        RunFrame(0.25f);
        // With easyWinScoreUI still unset, no text is written, so the counts appear only after all
        // three texts have been assigned.
        Assert.Null(hard.text);
        Text easy = winScreen.easyWinScoreUI = Add<Text>();
        RunFrame(0.25f);
        Assert.Equal(("Easy: 1", "Normal: 2", "Hard: 3"), (easy.text, normal.text, hard.text));
    }
}
