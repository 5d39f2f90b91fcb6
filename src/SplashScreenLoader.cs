/*
 * Holds the splash graphic for three seconds, fades it out over 0.25 seconds, then loads the Main
 * Menu scene.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections;

public class SplashScreenLoader : MonoBehaviour 
{
    public Graphic SplashScreenCanvas;

	// Use this for initialization
	void Start () 
	{
		StartCoroutine (waitThenLoad (3));
	}

	void FadeOut()
	{
		SplashScreenCanvas.GetComponent<CanvasRenderer> ().SetAlpha (1.0f);
		SplashScreenCanvas.CrossFadeAlpha (0.0f, 0.25f, false);
	}

	IEnumerator waitThenLoad(float waitTime)
	{
		yield return new WaitForSeconds (waitTime);
		FadeOut ();
		// Matches the fade duration so the scene loads after the graphic is fully transparent.
		yield return new WaitForSeconds (0.25f);

		Application.LoadLevel ("Main Menu");
	}
}
