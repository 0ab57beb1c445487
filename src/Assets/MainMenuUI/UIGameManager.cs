using UnityEngine.UI;
using UnityEngine;

public class UIGameManager : MonoBehaviour
{
    private Text healthText;
    private Text killCount;

    // Start is called before the first frame update
    void Start()
    {
        // Objects with both tags must exist when Start runs, or the lookup returns null and this
        // throws.
        healthText = GameObject.FindGameObjectWithTag("HealthBar").GetComponent<Text>();
        killCount = GameObject.FindGameObjectWithTag("NumKillsUI").GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        healthText.text = Mathf.RoundToInt(VariableManger.playerCurrentHealth).ToString();
        // Shows kills against the current enemy list size, e.g. "3 / 10".
        killCount.text = VariableManger.killedEnemies.ToString() + " / " + VariableManger.enemies.Count;
    }
}
