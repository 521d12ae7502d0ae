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
}
