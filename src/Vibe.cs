/*
 * A MonoBehaviour subclass that declares nothing of its own.
 */
using UnityEngine;

public class Vibe : MonoBehaviour
{
}
