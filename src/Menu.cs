/*
 * Replaces the current scene with the one named doka when STARTGAME is called.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Menu :MonoBehaviour
{
    public void STARTGAME()
    {
        SceneManager.LoadScene("doka"); 
    }
}
