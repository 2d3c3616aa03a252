// The start, in the engine's place; the argument is the saved "Sound FX" setting.
using UnityEngine;

PlayerPrefs.SetInt("Sound FX", int.Parse(args[0]));
SpriteRenderer wall = new GameObject(typeof(SpriteRenderer), typeof(WallController)).GetComponent<SpriteRenderer>();
AudioSource sound = new GameObject(typeof(AudioSource), typeof(SoundManager)).GetComponent<AudioSource>();
Console.WriteLine($"wall: {wall.color}, sorting layer {wall.sortingLayerName}; muted: {sound.mute}");
