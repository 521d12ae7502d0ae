using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameInit : MonoBehaviour
{
	/// <summary>
	/// Start only launches the coroutine, so the setup below can spread over several frames.
	/// </summary>
	private void Start()
	{
		base.StartCoroutine(this.InitSequence());
	}

	private IEnumerator InitSequence()
	{
		// The sequence resumes after the current frame has rendered, before any setup happens.
		yield return new WaitForEndOfFrame();
		Input.multiTouchEnabled = false;
		// The block runs once per application run because hasInit is static and keeps its value
		// across scene loads. Later Starts skip straight to the per-scene steps at the end.
		if (!GameInit.hasInit)
		{
			Application.targetFrameRate = 60;
			GrindablePages.Init();
			yield return new WaitForEndOfFrame();
			UIColour.Init();
			yield return new WaitForEndOfFrame();
			base.gameObject.AddComponent<SaveData>().Init();
			yield return new WaitForEndOfFrame();
			GameObject p = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/LanguageManager"));
			LanguageManager lm = p.GetComponent<LanguageManager>();
			Debug.LogFormat("00000 001 现在：{0}", new object[]{System.DateTime.Now});
			lm.Init();
			yield return new WaitForEndOfFrame();
			base.gameObject.AddComponent<NotificationManager>();
			// A positive startKeys overrides the saved key count. This must come after
			// SaveData.Init, since it writes into SaveData.instance.myData.
			if (GameTests.instance.startKeys > 0)
				SaveData.instance.myData.keyCount = GameTests.instance.startKeys;
			base.gameObject.AddComponent<Vibe>();
			base.gameObject.AddComponent<IAPManager>();
			base.gameObject.AddComponent<AnalyticsManager>();
			base.gameObject.AddComponent<ColorSystem>().Init();
			// Yielding the started coroutine waits for ParseJson to finish, so SetScheme runs only
			// after parsing completes.
			yield return StartCoroutine(ColorSystem.Instance.ParseJson());
			ColorSystem.Instance.SetScheme("default");
			GameObject audioManager = new GameObject
			{
				name = "Audio Manager"
			};
			audioManager.transform.SetParent(base.transform);
			AudioManager audio = audioManager.AddComponent<AudioManager>();
			// The audio Init coroutine is awaited to completion before the music and voice
			// managers are created.
			yield return base.StartCoroutine(audio.Init());
			Debug.LogFormat("00001 001 现在：{0}", new object[]{System.DateTime.Now});
			GameObject musicManager = new GameObject
			{
				name = "Music Manager"
			};
			musicManager.transform.SetParent(base.transform);
			musicManager.AddComponent<MusicManager>().Init();
			yield return new WaitForEndOfFrame();
			Debug.LogFormat("00002 001 现在：{0}", new object[]{System.DateTime.Now});
			GameObject voiceManager = new GameObject
			{
				name = "Voice Manager"
			};
			voiceManager.transform.SetParent(base.transform);
			voiceManager.AddComponent<VoiceManager>().Init();
			yield return new WaitForEndOfFrame();
			Debug.LogFormat("00003 001 现在：{0}", new object[]{System.DateTime.Now});
			base.gameObject.AddComponent<InputManager>().Init();
			yield return new WaitForEndOfFrame();
			GameObject c = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Character Data Parser"));
			ParseCharacterData pcd = c.GetComponent<ParseCharacterData>();
			// Character data parsing finishes before InventoryManager.Init and
			// GrindablePages.SetSecrets run.
			yield return base.StartCoroutine(pcd.Init());
			base.gameObject.AddComponent<InventoryManager>().Init();
			GrindablePages.SetSecrets();
			Debug.LogFormat("00004 001 现在：{0}", new object[]{System.DateTime.Now});
			UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/UI"));
			yield return new WaitForEndOfFrame();
			Debug.LogFormat("00005 001 现在：{0}", new object[]{System.DateTime.Now});
			base.gameObject.AddComponent<GameManager>().Init();
			base.gameObject.AddComponent<GiftManager>().Init();
			// The flag is set only after every manager exists. If the coroutine stops earlier, the
			// next Start repeats the whole block.
			GameInit.hasInit = true;
			PleaseWait.instance.StopShowWait();
		}
		// These steps run on every Start, including after the first initialization.
		yield return new WaitForEndOfFrame();
		BackgroundGradient.instance.Init();
		CameraScript.instance.Init();
		yield return new WaitForEndOfFrame();
		this.sceneBuilder.Init();
		yield break;
	}

	public static bool hasInit;

	/// <summary>
	/// This must be assigned before the coroutine's last step, or the Init call there fails.
	/// </summary>
	public SceneBuilder sceneBuilder;
}
