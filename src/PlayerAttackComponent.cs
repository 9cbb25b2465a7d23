/*
 * Holds two public counters, beatDowns and lunchMoney, each starting at zero.
 */
using UnityEngine;

public class PlayerAttackComponent : MonoBehaviour
{
	public int beatDowns = 0;
	public int lunchMoney = 0;
}
