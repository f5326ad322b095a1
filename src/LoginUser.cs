/*
 * Creates a GameCenterManager when the scene starts and calls Login on it once.
 */
using Assets.Scripts;
using UnityEngine;

public class LoginUser : MonoBehaviour
{
    GameCenterManager GameCenterManager;

    // Use this for initialization
    void Start()
    {
        GameCenterManager = new GameCenterManager();
        GameCenterManager.Login();
    }
}
