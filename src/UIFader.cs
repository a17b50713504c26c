using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//Used to fade safely Canvas Renderers (ui elements).
public class UIFader : MonoBehaviour
{
	//the static fader
	public static UIFader instance
	{
		get
		{
			// Unity's object check also treats a destroyed fader as missing, so a fresh one is
			// created.
			if( !_instance )
			{
				//Make an object named UIFader
				GameObject gO = new GameObject("UIFader");
				
				//Add UIFader component to it
				_instance = gO.AddComponent<UIFader>();
				
				//Make this object persistent
				DontDestroyOnLoad(gO);
			}
			
			return _instance;
		}
	}
	
	//the private backing feild for our static fader
	static UIFader _instance;

	public static float standartFadeInTime = 0.2f;
	public static float standartFadeOutTime = 0.3f;

	[HideInInspector]
	public bool canFade = true;

	//the base method to fade
	public void Fade( FadeSettings s )
	{
		// When canFade is false the request is dropped, not queued.
		if (canFade) {
			StartCoroutine( fade(s) );
		}
	}
	
	//the actual IEnumerator (coroutine) that fades canvas renderers
	IEnumerator fade( FadeSettings s )
	{
		//activate the root in case it is inactive
		s.fadeGroupRoot.SetActive(true);

		//get all renderers and remove exceptions
		float t = 0;
		// Progress per second; a fadeTime of 0.2 gives speed 5, so t reaches 1 in about 0.2
		// seconds.
		float speed = 1/s.fadeTime;
		var renderers = new List<CanvasRenderer>( s.fadeGroupRoot.GetComponentsInChildren<CanvasRenderer>() ) ;
		if (s.fadeExceptions != null && s.fadeExceptions.Length > 0) {
			for (int i = 0; i < s.fadeExceptions.Length; i++) {
				renderers.Remove ( s.fadeExceptions [i] );
			}
		}

		//fade each one
		while( t < 1 )
		{
			t += Time.deltaTime * speed ;
			for( int i = 0 ; i < renderers.Count ; i++ )
			{
				// Renderers destroyed during the fade are skipped.
				if( renderers[i] )
				{
					renderers[i].SetAlpha( Mathf.Lerp( s.startAlpha , s.endAlpha , t ) );
				}
			}
			yield return null;
		}

		//Reset the alpha back to the end alpha
		for( int i = 0 ; i < renderers.Count ; i++ )
		{
			if( renderers[i] )
			{
				renderers[i].SetAlpha( s.endAlpha );
			}
		}

		//apply the final active state of the root
		if (s.fadeGroupRoot != null) {
			// Runs after the fade, so a fade-out can hide the root.
			s.fadeGroupRoot.SetActive(s.activateRoot);
		}
	}
}

//a class to hold the fade settings and be passed onto the UIFader Instance
public class FadeSettings
{
	public GameObject fadeGroupRoot;
	public float startAlpha;
	public float endAlpha;
	public float fadeTime;
	public CanvasRenderer[] fadeExceptions;
	public bool activateRoot;
}
