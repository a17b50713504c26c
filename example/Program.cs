// Plays the Unity engine's part: fades a small canvas out, frame by frame.
using System;
using UnityEngine;

/// <summary>
/// Builds a root with one child, each holding a renderer, starts a fade-out on the shared fader,
/// then prints both alphas every frame until no coroutine is left, and finally the root's active
/// flag.
/// </summary>
class Program
{
	static void Main()
	{
		var root = new GameObject( "Canvas" );
		var child = new GameObject( "Button" );
		root.children.Add( child );
		var renderers = new[] { root.AddComponent<CanvasRenderer>(), child.AddComponent<CanvasRenderer>() };

		UIFader.instance.Fade( new FadeSettings { fadeGroupRoot = root, startAlpha = 1, endAlpha = 0, fadeTime = UIFader.standartFadeOutTime, activateRoot = false } );
		do Console.WriteLine( string.Join( " ", Array.ConvertAll( renderers, r => r.GetAlpha().ToString( "0.00" ) ) ) );
		while( MonoBehaviour.Frame() );
		Console.WriteLine( "Canvas active: " + root.activeSelf );
	}
}
