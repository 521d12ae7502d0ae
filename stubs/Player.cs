// Stand-in for the Unity player: loads the first scene, runs a frame and reports the save.
using UnityEngine;

public static class Player
{
	public static void Main(string[] args)
	{
		LoadScene(args.Length > 0 ? int.Parse(args[0]) : 0);
		Engine.Frame();
		Debug.LogFormat("key count {0}, colour scheme {1}", SaveData.instance.myData.keyCount, ColorSystem.Instance.scheme);
	}

	// Builds what the first scene's file holds; scenes are editor data and are not written here.
	public static void LoadScene(int startKeys)
	{
		GameObject game = new GameObject("Game");
		game.AddComponent<GameTests>().startKeys = startKeys;
		game.AddComponent<BackgroundGradient>();
		game.AddComponent<CameraScript>();
		game.AddComponent<GameInit>().sceneBuilder = game.AddComponent<SceneBuilder>();
	}
}
