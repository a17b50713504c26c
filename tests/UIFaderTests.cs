/*
 * Drives the shared fader through the stub's frame loop: a fade must activate its root, step
 * alphas at once, finish over frames sparing listed exceptions and deactivate the root; with
 * canFade off nothing changes.
 */
using UnityEngine;
using Xunit;

//one class, as the fader and frames are shared
public class UIFaderTests
{
	[Fact]
	public void InstanceIsOneFader()
	{
		Assert.Same( UIFader.instance, UIFader.instance );
	}

	[Fact]
	public void FadeRunsFrameByFrameButSparesExceptions()
	{
		var root = new GameObject( "root" );
		var child = new GameObject( "child" );
		root.children.Add( child );
		root.SetActive( false );
		var kept = root.AddComponent<CanvasRenderer>();
		var faded = child.AddComponent<CanvasRenderer>();
		kept.SetAlpha( 0.5f );

		UIFader.instance.Fade( new FadeSettings { fadeGroupRoot = root, startAlpha = 1, endAlpha = 0, fadeTime = 1, fadeExceptions = new[] { kept } } );
		Assert.True( root.activeSelf );
		// Strictly between the ends, so one step runs during the call, before any frame.
		Assert.True( faded.GetAlpha() > 0 && faded.GetAlpha() < 1 );

		while( MonoBehaviour.Frame() ) { }
		Assert.Equal( 0, faded.GetAlpha() );
		Assert.Equal( 0.5f, kept.GetAlpha() );
		Assert.False( root.activeSelf );
	}

	[Fact]
	public void FadeDoesNothingWhileCanFadeIsOff()
	{
		var root = new GameObject( "root" );
		root.SetActive( false );
		var renderer = root.AddComponent<CanvasRenderer>();

		UIFader.instance.canFade = false;
		UIFader.instance.Fade( new FadeSettings { fadeGroupRoot = root, endAlpha = 1 } );
		// Switched back before asserting, so a failed assert cannot leave the shared fader off.
		UIFader.instance.canFade = true;
		Assert.False( root.activeSelf );
		Assert.Equal( 0, renderer.GetAlpha() );
	}
}
