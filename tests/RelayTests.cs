/*
 * Drives components the way the host does, adding each to a GameObject, recording "Type.field"
 * strings through Program.WireListeners and firing methods by name with SendMessage. Eight of the
 * eleven tests pass method and event name pairs to AssertEachRunsOwnEvent. The other three check
 * that an event with no listeners is harmless, that a private spawn tally accumulates, and what
 * Start leaves on aperDudeVar.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class RelayTests
{
    /// <summary>
    /// Adds the component to a new GameObject with a recording listener on each UnityEvent field,
    /// fires each method by name and checks that only the event paired with it ran.
    /// </summary>
    private static void AssertEachRunsOwnEvent<T>(params string[] methodThenEvent) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new GameObject();
        List<string> ran = new List<string>();
        // ran.Add serves as the Action<string>, so each event that fires appends its "Type.field"
        // name in firing order.
        Program.WireListeners(gameObject.AddComponent<T>(), ran.Add);
        // The array alternates method name and expected field name, so it steps by two; for
        // example, PlainRelayPairs at i=0 fires PlayFS and expects
        // "ApertureDudeEventRelay.playFootSound".
        for (int i = 0; i < methodThenEvent.Length; i += 2)
        {
            // Clearing before each send limits the assertion to events from this send; without it,
            // earlier reports would pile up and every later pair would fail.
            ran.Clear();
            gameObject.SendMessage(methodThenEvent[i]);
            // Comparing with a one-element array demands exactly one event, so a method that fires
            // none, fires two or fires the wrong field fails.
            Assert.Equal(new[] { typeof(T).Name + "." + methodThenEvent[i + 1] }, ran);
        }
    }

    [Fact]
    public void DissasembleRelayRunsItsEvent()
    {
        AssertEachRunsOwnEvent<AnimDissasembleSoundRelay>("PlayDissasembleSound", "dissasembleSounds");
    }

    [Fact]
    public void EventWithNoListenersDoesNothing()
    {
        // There is no assertion, so this passes as long as SendMessage does not throw;
        // AddComponent gives the field a fresh UnityEvent, and Invoke skips a null delegate.
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<AnimDissasembleSoundRelay>();
        gameObject.SendMessage("PlayDissasembleSound");
    }

    [Fact]
    public void OutroRelayRunsEachOwnEvent()
    {
        AssertEachRunsOwnEvent<AnimOutroSoundRelay>(
            "PlaySphereOutroFrame0", "sphereOutroFrame0",
            "PlaySphereOutro2Frame0", "sphereOutro2Frame0",
            "PlayCartOutro2Frame7", "cartOutro2Frame7",
            "PlayCartOutro2Frame436", "cartOutro2Frame436",
            "PlayCartOutro2Frame482", "cartOutro2Frame482",
            "PlayAperDudeHitCart", "aperDudeOutro2HitCart",
            "PlaySphereOutro2HitGlass", "sphereOutro2HitGlass",
            "PlaySphereOutro2HitTrailer", "sphereOutro2HitTrailer",
            "PlayCartOutro2Music", "cartOutro2Music");
    }

    /// <summary>The methods and events of the plain relay, which the hub relay also has.</summary>
    private static readonly string[] PlainRelayPairs = {
        "PlayFS", "playFootSound",
        "PlayAttackSound", "playAttackSounds",
        "PlayJumpStart", "playJumpStartSounds",
        "AttackHit", "playAttackHitSounds",
        "PlayJumpLand", "playJumpLandSounds",
        "VO_OnFire", "playOnFireSounds",
        "VO_Taunt", "playTauntSounds" };

    [Fact]
    public void EventRelayRunsEachOwnEvent()
    {
        AssertEachRunsOwnEvent<ApertureDudeEventRelay>(PlainRelayPairs);
    }

    [Fact]
    public void HubRelayRunsEachOwnEvent()
    {
        // The hub relay must answer all seven plain pairs plus four VO pairs, eleven sends in
        // total.
        AssertEachRunsOwnEvent<ApertureDudeHubEventRelay>(PlainRelayPairs.Concat(new[] {
            "VO_Entrance", "playVOEntrance",
            "VO_LostHelmet", "playVOLostHelmet",
            "VO_Running", "playVORunning",
            "VO_Exertion", "playVOExertion" }).ToArray());
    }

    [Fact]
    public void ApplyDamageRunsItsEvent()
    {
        AssertEachRunsOwnEvent<ApplyDamageEvent>("ApplyDamage", "applyDamageEvent");
    }

    [Fact]
    public void LeftIntroRelayRunsEachOwnEvent()
    {
        AssertEachRunsOwnEvent<IntroAnimSoundEvent_LDude>(
            "PlayLeftFrame77", "frame77",
            "PlayLeftFrame393", "frame393",
            "PlayLeftFrame416", "frame416",
            "PlayLeftFrame457", "frame457",
            "PlayLeftFrame494", "frame494",
            "PlaySoundFrame0", "soundFrame0",
            "PlayLeftFrame384", "frame384",
            "PlayMiddleFrame495", "middleFrame495");
    }

    [Fact]
    public void RightIntroRelayRunsEachOwnEvent()
    {
        AssertEachRunsOwnEvent<IntroAnimSoundEvent_RDude>(
            "PlayMiddleFrame167", "middleFrame167",
            "PlayMiddleFrame346", "middleFrame346",
            "PlayRightFrame32", "rightFrame32",
            "PlayRightFrame131", "rightFrame131",
            "PlayRightFrame205", "rightFrame205",
            "PlayRightFrame273", "rightFrame273");
    }

    [Fact]
    public void IntroManagerPrivateMethodsRunTheirEvents()
    {
        // These methods are private and are still found, because SendMessage searches with
        // NonPublic as well as Public binding.
        AssertEachRunsOwnEvent<IntroManagerAnimEventCatcher>(
            "FirstWormholePickup", "firstWormholePickup",
            "FirstWormholeDrop", "firstWormholeDrop",
            "SecondWormholePickup", "secondWormholePickup",
            "SecondWormholeDrop", "secondWormholeDrop",
            "PlayWormholeParticles", "playWormholeParticles");
    }

    [Fact]
    public void SpawnerStageAddsToItsTally()
    {
        ApertureDudeMasterSpawnerStage stage = new GameObject().AddComponent<ApertureDudeMasterSpawnerStage>();
        // Two calls of 2 and 3 should leave the tally at 5, which shows that the calls add rather
        // than overwrite.
        stage.IncrementSpawnCount(2);
        stage.IncrementSpawnCount(3);
        // usedSpawns is private, so it is read by reflection, and renaming the field would make
        // GetField return null.
        FieldInfo usedSpawns = typeof(ApertureDudeMasterSpawnerStage).GetField("usedSpawns", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.Equal(5, usedSpawns.GetValue(stage));
    }

    [Fact]
    public void StartClearsFlagsAndKeepsHitPoints()
    {
        GameObject gameObject = new GameObject();
        aperDudeVar dude = gameObject.AddComponent<aperDudeVar>();
        dude.isDead = true;
        dude.reachedButton = true;
        dude.hitPoints = 3;
        // Start is sent by name, as the host does, rather than called directly.
        gameObject.SendMessage("Start");
        Assert.False(dude.isDead);
        Assert.False(dude.reachedButton);
        // Start resets both flags to false, while hitPoints keeps the 3 set before Start.
        Assert.Equal(3, dude.hitPoints);
    }
}
