/*
 * Shows the saved win count for each difficulty, read from the PlayerPrefs keys hardWins,
 * normalWins and easyWins, at start and again every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class WinScreenManager : MonoBehaviour
{
    public Text hardWinScoreUI;
    public Text normalWinScoreUI;
    public Text easyWinScoreUI;

    // Start is called before the first frame update
    void Start()
    {
        // All three labels must be assigned. If any is missing, none is written and a warning is
        // logged, repeated every frame in Update.
        if(hardWinScoreUI != null && normalWinScoreUI != null && easyWinScoreUI != null)
        {
            // GetInt returns 0 for a key never saved, so with no saved wins the label reads Hard:
            // 0.
            hardWinScoreUI.text = "Hard: " + PlayerPrefs.GetInt("hardWins");
            normalWinScoreUI.text = "Normal: " + PlayerPrefs.GetInt("normalWins");
            easyWinScoreUI.text = "Easy: " + PlayerPrefs.GetInt("easyWins");
        }
        else
        {
            Debug.LogWarning("No UI text elements detected. Total scores will not be visible on UI");
        }
        


    }

    // Update is called once per frame
    void Update()
    {
        if (hardWinScoreUI != null && normalWinScoreUI != null && easyWinScoreUI != null)
        {

            hardWinScoreUI.text = "Hard: " + PlayerPrefs.GetInt("hardWins");
            normalWinScoreUI.text = "Normal: " + PlayerPrefs.GetInt("normalWins");
            easyWinScoreUI.text = "Easy: " + PlayerPrefs.GetInt("easyWins");
        }
        else
        {
            Debug.LogWarning("No UI text elements detected. Total scores will not be visible on UI");
        }
    }
}
