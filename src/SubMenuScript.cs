/*
 * Menu button handlers: they open the configured Facebook and Google Play URLs and load a scene by
 * name. The Facebook handler opens its URL, then opens it again if at most one second of level
 * time has passed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SubMenuScript : MonoBehaviour {

	public string FacebookAddress;
	public string GooglePlayAddress;
	public string ITunesAddress;

	public void FacebookLikeButton ()
	{
		float t = Time.timeSinceLevelLoad;
		Application.OpenURL(FacebookAddress);
		if (Time.timeSinceLevelLoad - t <= 1)
		{
			Application.OpenURL(FacebookAddress);
		}
	}

	public void RateButton()
	{
		Application.OpenURL(GooglePlayAddress);
	}

	public void OnClickButton (string sceneName)
	{
		SceneManager.LoadScene(sceneName);
	}
}
