/*
 * Links nine parameterless methods to nine UnityEvents, one each, so an animation clip can trigger
 * outro sounds and music at chosen moments. Listeners are set in the editor, and each method just
 * invokes its matching event.
 */
using UnityEngine;
using UnityEngine.Events;

public class AnimOutroSoundRelay : MonoBehaviour
{

    public UnityEvent sphereOutroFrame0;
    public UnityEvent sphereOutro2Frame0;
    public UnityEvent cartOutro2Frame7;
    public UnityEvent cartOutro2Frame436;
    public UnityEvent cartOutro2Frame482;
    public UnityEvent aperDudeOutro2HitCart;
    public UnityEvent sphereOutro2HitGlass;
    public UnityEvent sphereOutro2HitTrailer;
    public UnityEvent cartOutro2Music;

    public void PlaySphereOutroFrame0()
    {
        this.sphereOutroFrame0.Invoke();
    }

    public void PlaySphereOutro2Frame0()
    {
        this.sphereOutro2Frame0.Invoke();
    }

    public void PlayCartOutro2Frame7()
    {
        this.cartOutro2Frame7.Invoke();
    }

    public void PlayCartOutro2Frame436()
    {
        this.cartOutro2Frame436.Invoke();
    }

    public void PlayCartOutro2Frame482()
    {
        this.cartOutro2Frame482.Invoke();
    }

    public void PlaySphereOutro2HitGlass()
    {
        this.sphereOutro2HitGlass.Invoke();
    }

    public void PlaySphereOutro2HitTrailer()
    {
        this.sphereOutro2HitTrailer.Invoke();
    }

    /// <summary>
    /// This invokes aperDudeOutro2HitCart, although the method name leaves out the Outro2 part.
    /// Animation events find methods by name, so a rename here must be matched in the clip.
    /// </summary>
    public void PlayAperDudeHitCart()
    {
        this.aperDudeOutro2HitCart.Invoke();
    }

    public void PlayCartOutro2Music()
    {
        this.cartOutro2Music.Invoke();
    }
}
