using UnityEngine;

public class Enemy : MonoBehaviour
{
    // An enemy counts itself among the game's enemies when it starts.
    void Start()
    {
        // Added on its first frame, not at creation; ResetAllVariables empties the list.
        VariableManger.enemies.Add(this);
    }
}
