// Stand-in for the Energy Bar Toolkit's bar (an asset-store package that no registry serves):
// only the value and the maximum that the scripts set; nothing is drawn.
using UnityEngine;

public class EnergyBar : MonoBehaviour
{
	public int valueCurrent;
	public int valueMax;
}
