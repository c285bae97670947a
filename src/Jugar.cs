/*
 * Loads the scene with the given build index through SceneManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Jugar : MonoBehaviour
{
   public void Cargar(int level)
    {
        SceneManager.LoadScene(level);
    }
}
