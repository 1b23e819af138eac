/*
 * Forwards an animation event call to one UnityEvent whose listeners are set in the editor.
 */
using UnityEngine;
using UnityEngine.Events;

public class AnimDissasembleSoundRelay : MonoBehaviour
{

    public UnityEvent dissasembleSounds;

    public void PlayDissasembleSound()
    {
        this.dissasembleSounds.Invoke();
    }


}
