/*
 * Keeps a spawn stage's total and its per-prefab spawn entries, and keeps a running tally of
 * spawns reported through IncrementSpawnCount.
 */
using UnityEngine;

[System.Serializable]
public class SpawnType
{
	public GameObject spawnPrefab;
	public int spawnCount;
	public float delayBetweenSpawns;
}

public class ApertureDudeMasterSpawnerStage : MonoBehaviour {

	public int totalSpawns;
	public SpawnType[] spawnTypes;

	private int usedSpawns;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Adds i to the tally as given, without checking it against totalSpawns.
	/// </summary>
	public void IncrementSpawnCount(int i){
		usedSpawns+=i;
	}
}
