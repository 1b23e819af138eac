/*
 * Passes each ApplyDamage call on to applyDamageEvent, running the listeners attached to that
 * UnityEvent.
 */
using UnityEngine;

using UnityEngine.Events;

public class ApplyDamageEvent : MonoBehaviour {

	public UnityEvent applyDamageEvent;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void ApplyDamage(){
		applyDamageEvent.Invoke();
	}
}
