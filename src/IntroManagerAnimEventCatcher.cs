/*
 * Passes the intro manager's animation events for picking up and dropping two wormholes, and for
 * their particles, on to UnityEvents wired in the inspector.
 */
using UnityEngine;

public class IntroManagerAnimEventCatcher : MonoBehaviour
{

    public UnityEngine.Events.UnityEvent firstWormholePickup;
    public UnityEngine.Events.UnityEvent firstWormholeDrop;
    public UnityEngine.Events.UnityEvent secondWormholePickup; 
    public UnityEngine.Events.UnityEvent secondWormholeDrop;
    public UnityEngine.Events.UnityEvent playWormholeParticles;

    /// <summary>
    /// Animation events reach these private methods by name, so they need no public access.
    /// </summary>
    void FirstWormholePickup()
    {
        firstWormholePickup.Invoke();
    }
    void FirstWormholeDrop()
    {
        firstWormholeDrop.Invoke();
    }
    void SecondWormholePickup() 
    {
        secondWormholePickup.Invoke();
    }
    void SecondWormholeDrop()
    {
        secondWormholeDrop.Invoke();
    }
    void PlayWormholeParticles()
    {
        playWormholeParticles.Invoke();
    }


}
