/*
 * Holds no state; its Init method returns without doing anything.
 */
using UnityEngine;

public class InventoryManager : MonoBehaviour
{
	public void Init()
	{
	}
}
