/*
 * Gives animation events public parameterless methods to call by name. Each method invokes its own
 * UnityEvent, and the listeners on that event decide what plays. If no listeners are wired to an
 * event, its call does nothing.
 */
using UnityEngine;
using UnityEngine.Events;

public class ApertureDudeEventRelay : MonoBehaviour {

	public UnityEvent playFootSound;
	public UnityEvent playAttackSounds;
	public UnityEvent playAttackHitSounds;
	public UnityEvent playJumpStartSounds;
	public UnityEvent playJumpLandSounds;
	public UnityEvent playOnFireSounds;
	public UnityEvent playTauntSounds;

	public void PlayFS () {
		this.playFootSound.Invoke();
	}

	public void PlayAttackSound () {
		this.playAttackSounds.Invoke();
	}

	public void PlayJumpStart () {
		this.playJumpStartSounds.Invoke();
	}

	/// <summary>
	/// AttackHit is kept apart from PlayAttackSound so that the swing and the impact can fire on
	/// different animation frames.
	/// </summary>
	public void AttackHit () {
		this.playAttackHitSounds.Invoke();
	}

	public void PlayJumpLand () {
		this.playJumpLandSounds.Invoke();
	}

	public void VO_OnFire () {
		this.playOnFireSounds.Invoke();
	}

	public void VO_Taunt () {
		this.playTauntSounds.Invoke();
	}
}
