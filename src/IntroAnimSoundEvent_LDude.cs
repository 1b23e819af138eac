/*
 * Relays the left character's intro animation events to UnityEvents wired in the inspector: each
 * Play method invokes the field with the matching frame name, and an event with no listeners does
 * nothing.
 */
using UnityEngine;

public class IntroAnimSoundEvent_LDude : MonoBehaviour
{
    public UnityEngine.Events.UnityEvent frame77;
    public UnityEngine.Events.UnityEvent frame393;
    public UnityEngine.Events.UnityEvent frame416;
    public UnityEngine.Events.UnityEvent frame457;
    public UnityEngine.Events.UnityEvent frame494;
    public UnityEngine.Events.UnityEvent soundFrame0;
    [Header("Old")]
    public UnityEngine.Events.UnityEvent frame384;
    public UnityEngine.Events.UnityEvent middleFrame495;

    /// <summary>
    /// Animation events call these methods by name, so renaming one unbinds it from the clip.
    /// </summary>
    public void PlayLeftFrame77() { frame77.Invoke(); }
    public void PlayLeftFrame393() { frame393.Invoke(); }
    public void PlayLeftFrame416() { frame416.Invoke(); }
    public void PlayLeftFrame457() { frame457.Invoke(); }
    public void PlayLeftFrame494() { frame494.Invoke(); }
    public void PlaySoundFrame0() { soundFrame0.Invoke(); }

    public void PlayLeftFrame384() { frame384.Invoke(); }
    public void PlayMiddleFrame495() { middleFrame495.Invoke(); }
}
