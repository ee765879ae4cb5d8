/*
 * Hides the spawned item by deactivating its object.
 */
using UnityEngine;

public class PickUpItemsSpawn : MonoBehaviour
{
	public GameObject spawnedItem;

	public void UnSpawnItem ()
	{
		spawnedItem.SetActive (false);
	}
}
