/*
 * xUnit checks run against the engine stub: each builds objects, drives Engine.Frame by hand, then
 * asserts on the state left behind. The first depends on the static GameInit.hasInit flag, so it
 * clears that flag to force a fresh setup.
 */
using UnityEngine;
using Xunit;

public class GameTest
{
	[Fact]
	public void StartSetsUpOnceThenOnlyTheScene()
	{
		Player.LoadScene(5);
		Engine.Frame();
		SaveData save = SaveData.instance;
		Assert.Equal(5, save.myData.keyCount);
		Assert.Equal("default", ColorSystem.Instance.scheme);
		Assert.False(PleaseWait.instance.gameObject.activeSelf);
		// A second load with a different key count must leave the first SaveData and its count
		// unchanged.
		Player.LoadScene(7);
		Engine.Frame();
		Assert.Same(save, SaveData.instance);
		Assert.Equal(5, save.myData.keyCount);
		GameInit.hasInit = false;
		Player.LoadScene(0);
		Engine.Frame();
		Assert.NotSame(save, SaveData.instance);
		Assert.Equal(0, SaveData.instance.myData.keyCount);
	}

	[Fact]
	public void ShadowFollowsParentUntilItIsGone()
	{
		GameObject parent = new GameObject();
		parent.transform.localPosition = new Vector2(2f, 4f);
		ShadowScript shadow = new GameObject().AddComponent<ShadowScript>();
		shadow.myParent = parent.transform;
		Engine.Frame();
		Transform at = shadow.transform;
		Assert.Equal((2f, 0f, 0.875f), (at.localPosition.x, at.localPosition.y, at.localScale.x));
		// After one more frame the shadow itself must count as destroyed under the stub's ==
		// operator.
		Object.Destroy(parent);
		Engine.Frame();
		Assert.True(shadow == null);
	}

	[Fact]
	public void SpotlightMovesRoundItsEllipse()
	{
		GameObject light = new GameObject();
		RectTransform rect = light.AddComponent<RectTransform>();
		light.AddComponent<SpotlightScript>().angle = 87.5f;
		Engine.Frame();
		Assert.Equal(0f, rect.anchoredPosition.x, 3);
		Assert.Equal(101f, rect.anchoredPosition.y, 3);
	}
}
