/*
 * Does the host's part that Unity does for the scripts: makes one GameObject, adds every component
 * from src/, wires a listener to each UnityEvent field as the inspector would, sends Start, then
 * sends each command-line argument as an animation event by name.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

public static class Program
{
    public static void Main(string[] args)
    {
        GameObject gameObject = new GameObject();
        aperDudeVar dude = gameObject.AddComponent<aperDudeVar>();
        MonoBehaviour[] components =
        {
            gameObject.AddComponent<AnimDissasembleSoundRelay>(),
            gameObject.AddComponent<AnimOutroSoundRelay>(),
            gameObject.AddComponent<ApertureDudeEventRelay>(),
            gameObject.AddComponent<ApertureDudeHubEventRelay>(),
            gameObject.AddComponent<ApertureDudeMasterSpawnerStage>(),
            gameObject.AddComponent<ApertureDudeSpawnWave>(),
            gameObject.AddComponent<ApertureSoldierConfiguration>(),
            gameObject.AddComponent<ApplyDamageEvent>(),
            gameObject.AddComponent<IntroAnimSoundEvent_LDude>(),
            gameObject.AddComponent<IntroAnimSoundEvent_RDude>(),
            gameObject.AddComponent<IntroManagerAnimEventCatcher>(),
        };
        foreach (MonoBehaviour component in components)
        {
            WireListeners(component, Console.WriteLine);
        }

        dude.isDead = true;
        dude.reachedButton = true;
        dude.hitPoints = 3;
        gameObject.SendMessage("Start");
        Console.WriteLine("aperDudeVar after Start: isDead={0} reachedButton={1} hitPoints={2}",
            dude.isDead, dude.reachedButton, dude.hitPoints);

        foreach (string methodName in args)
        {
            Console.WriteLine("> " + methodName);
            gameObject.SendMessage(methodName);
        }
    }

    /// <summary>
    /// Adds to each public UnityEvent field of the component a listener that reports
    /// "Component.field" when that event runs, as a listener set in the inspector would run.
    /// </summary>
    public static void WireListeners(MonoBehaviour component, Action<string> ran)
    {
        foreach (FieldInfo field in component.GetType().GetFields())
        {
            if (field.FieldType == typeof(UnityEvent))
            {
                string name = component.GetType().Name + "." + field.Name;
                ((UnityEvent)field.GetValue(component)).AddListener(() => ran(name));
            }
        }
    }
}
