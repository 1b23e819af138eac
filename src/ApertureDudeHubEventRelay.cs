/*
 * Relays animation-event calls to UnityEvent hooks that are wired in the inspector. It adds
 * voice-line fields and methods to the set used by the plain relay. Each call runs only the
 * listeners attached to the event it invokes, and an event with no listeners does nothing.
 */
using UnityEngine;
using UnityEngine.Events;

public class ApertureDudeHubEventRelay : MonoBehaviour {

	public UnityEvent playFootSound;
	public UnityEvent playAttackSounds;
	public UnityEvent playAttackHitSounds;
	public UnityEvent playJumpStartSounds;
	public UnityEvent playJumpLandSounds;
	public UnityEvent playOnFireSounds;
	public UnityEvent playTauntSounds;
	public UnityEvent playVOEntrance;
	public UnityEvent playVOLostHelmet;
	public UnityEvent playVORunning;
	public UnityEvent playVOExertion;

	/// <summary>
	/// These method names match the plain relay's, so the same animation events find their methods
	/// on either component.
	/// </summary>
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
	/// different frames.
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

	public void VO_Entrance () {
		this.playVOEntrance.Invoke();
	}

	public void VO_LostHelmet () {
		this.playVOLostHelmet.Invoke();
	}

		public void VO_Running () {
		this.playVORunning.Invoke();
	}

	public void VO_Exertion () {
		this.playVOExertion.Invoke();
	}
}
