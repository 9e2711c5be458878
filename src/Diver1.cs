/*
 * Holds one static flag, death, which the timer test resets and reads.
 */
using UnityEngine;

public class Diver1 : MonoBehaviour {
	public static bool death;
}
