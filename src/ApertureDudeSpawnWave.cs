/*
 * Holds a wave as an ordered array of spawn events, each pairing a delay with a soldier
 * configuration.
 */
using UnityEngine;

public class ApertureDudeSpawnWave : MonoBehaviour {

	[System.Serializable]
	public class SpawnEvent
	{
		public float spawnDelay;

		public ApertureSoldierConfiguration spawnConfig;
	}

	public SpawnEvent[] spawnEvents;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
