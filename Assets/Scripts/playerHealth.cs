/*
 * Holds health from 100; PlayersHealthBar adds any amount, unclamped.
 */
using UnityEngine;

public class playerHealth : MonoBehaviour {

	public int health = 100;

	public void PlayersHealthBar (int amount) {
		health += amount;
	}
}
