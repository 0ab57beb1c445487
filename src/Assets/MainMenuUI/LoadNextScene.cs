/*
 * Waits the serialized delay in seconds after Start, then loads the scene whose build index
 * follows the active scene's.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

namespace Crazy
{
    public class LoadNextScene : MonoBehaviour
    {
        [SerializeField] private float withDelay = 2f;

        private void Start()
        {
            Invoke("loadNextScene", withDelay);
        }

        private void loadNextScene()
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
    }
}
