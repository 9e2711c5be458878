/*
 * Holds only one static flag, Death, shared program-wide.
 */
using UnityEngine;

public class bloonfish : MonoBehaviour {
	public static bool Death;
}
