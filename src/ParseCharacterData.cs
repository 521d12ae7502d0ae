/*
 * Init is an enumerator that finishes at its first MoveNext without yielding.
 */
using System.Collections;
using UnityEngine;

public class ParseCharacterData : MonoBehaviour
{
	public IEnumerator Init()
	{
		yield break;
	}
}
