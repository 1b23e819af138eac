/*
 * Holds one character's death, button-reached and hit-point state; Start clears both flags but
 * leaves hitPoints as set.
 */
using UnityEngine;

public class aperDudeVar : MonoBehaviour {

	public bool isDead;
	public bool reachedButton;
	public int hitPoints = 1;

	private void Start () {

		isDead = false;
		reachedButton = false;
	}
}
