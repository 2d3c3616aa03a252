/*
 * Tests run the wall and sound scripts on stub objects, whose Start methods run inside the
 * GameObject constructor. One test moves a wall between visibility settings and checks its colour
 * after each call; the other checks that a saved "Sound FX" of 0 mutes every audio source.
 */
using UnityEngine;

[TestClass]
public class ScriptTests
{
	[TestMethod]
	public void WallTakesTheColourOfThePlayerWhoSeesIt()
	{
		WallController wall = new GameObject(typeof(SpriteRenderer), typeof(WallController)).GetComponent<WallController>();
		SpriteRenderer sprite = wall.GetComponent<SpriteRenderer>();
		Assert.AreEqual(Color.black, sprite.color);
		Assert.AreEqual("wall_sort_layer", sprite.sortingLayerName);
		wall.MakeInvisible(Color.white, Color.black);
		Assert.AreEqual(Color.black, sprite.color);

		wall.SetVisibility(false);
		Assert.AreEqual(LayerMask.NameToLayer("Invisible Wall Layer"), wall.gameObject.layer);
		wall.MakeVisible();
		Assert.AreEqual(Color.white, sprite.color);
		wall.MakeInvisible(Color.black, Color.white);
		Assert.AreEqual(Color.black, sprite.color);

		wall.SetVisibility(true);
		Assert.AreEqual(LayerMask.NameToLayer("Visible Wall Layer"), wall.gameObject.layer);
		wall.MakeInvisible(Color.black, Color.white);
		Assert.AreEqual(Color.white, sprite.color);
	}

	[TestMethod]
	public void SoundFxZeroMutesEverySource()
	{
		PlayerPrefs.SetInt("Sound FX", 0);
		new GameObject(typeof(AudioSource));
		// SoundManager's Start runs only after this object's components join the scene, so it can
		// reach both sources here and the earlier one.
		new GameObject(typeof(AudioSource), typeof(AudioSource), typeof(SoundManager));
		Assert.IsTrue(Component.FindObjectsOfType<AudioSource>().All(source => source.mute));
	}
}
