/*
 * Init sets the static instance and replaces myData with a fresh Data whose keyCount starts at
 * zero.
 */
using UnityEngine;

public class SaveData : MonoBehaviour
{
	public static SaveData instance;

	public SaveData.Data myData;

	public void Init()
	{
		SaveData.instance = this;
		this.myData = new SaveData.Data();
	}

	public class Data
	{
		public int keyCount;
	}
}
