using UnityEngine;

//This spawns the maze; nothing here calls its members.
public class MazeSpawner : MonoBehaviour
{
}
