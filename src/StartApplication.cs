using UnityEngine;
using UnityEngine.SceneManagement;

public class StartApplication : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Loads by build index, so reordering the build's scene list changes what opens.
        SceneManager.LoadScene(1);
    }

}
