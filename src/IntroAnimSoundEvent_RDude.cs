/*
 * Forwards intro animation events to UnityEvents wired in the inspector, one Play method per
 * field, for cues of both the middle and right characters from the animation on this object.
 */
using UnityEngine;

public class IntroAnimSoundEvent_RDude : MonoBehaviour
{
    public UnityEngine.Events.UnityEvent middleFrame167;
    public UnityEngine.Events.UnityEvent middleFrame346;
    public UnityEngine.Events.UnityEvent rightFrame32;
    public UnityEngine.Events.UnityEvent rightFrame131;
    public UnityEngine.Events.UnityEvent rightFrame205;
    public UnityEngine.Events.UnityEvent rightFrame273;

    /// <summary>
    /// Middle-character cues are raised here as well as in the left character's component.
    /// </summary>
    public void PlayMiddleFrame167() { middleFrame167.Invoke(); }
    public void PlayMiddleFrame346() { middleFrame346.Invoke(); }
    public void PlayRightFrame32() { rightFrame32.Invoke(); }
    public void PlayRightFrame131() { rightFrame131.Invoke(); }
    public void PlayRightFrame205() { rightFrame205.Invoke(); }
    public void PlayRightFrame273() { rightFrame273.Invoke(); }
}
