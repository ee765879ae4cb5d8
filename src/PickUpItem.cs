/*
 * Gives a collectible item a random sprite at start and animates it once the game has started. It
 * either faces the camera or bobs between two heights and spins. Player trigger contacts register
 * or clear it as MakeGame's current pickable item. PickItem applies the effect for the game type,
 * plays a sound, hides the take button and asks its spawner to remove it.
 */
using UnityEngine;

public class PickUpItem : MonoBehaviour
{
	private MakeGame GS;

	public int NumberOfAnimals;
	public Sprite[] variants;
	public SpriteRenderer renderer;
	public PickUpItemsSpawn ItemSpawn;
	public bool isBillBoard;
	public bool isRotate;
	public float speedRotate;

	public bool isMoved;
	public float speedMove;
	Vector3 direction = Vector3.up;

	public float minHeight;
	public float maxHeight;

	private Camera mainCamera;

	void Start ()
	{
		GS = MakeGame.Instance;

		mainCamera = Camera.main;

		// Random.Range with ints excludes the upper bound, so the index stays valid; an empty
		// variants array would throw.
		renderer.sprite = variants[Random.Range (0, variants.Length)];
	}

	void Update ()
	{
		if (GS.isStart)
			AnimationSprite2d ();
	}


	void AnimationSprite2d ()
	{
		// Billboard mode skips bobbing and rotation entirely.
		if (isBillBoard)
		{
			// Sprite2dRenderer in billboarding rotation
			renderer.transform.LookAt (mainCamera.transform);
		}
		else
		{
			if (isMoved)
			{
				// Direction flips only at the bounds, so between them the item keeps moving its
				// last way; with heights 0 and 1 it rises until y reaches 1.
				if (transform.localPosition.y <= minHeight)
				{
					direction = Vector3.up;
				}
				else if (transform.localPosition.y >= maxHeight)
				{
					direction = Vector3.down;
				}

				transform.Translate (direction * Time.deltaTime * speedMove);
			}

			if (isRotate)
			{
				// rotate movement
				transform.Rotate (Vector3.up, speedRotate * Time.deltaTime);
			}
		}
	}

	void OnTriggerEnter (Collider col)
	{
		if (col.CompareTag ("Player"))
		{
			MakeGame.Instance.SetPickItem (this);
		}
	}

	void OnTriggerExit (Collider col)
	{
		if (col.CompareTag ("Player"))
		{
			MakeGame.Instance.SetPickItem (null);
		}
	}

	void OnTriggerStay (Collider col)
	{
		// Re-registering on every stay restores this item after any SetPickItem(null) while the
		// player still overlaps it.
		if (col.CompareTag ("Player"))
		{
			MakeGame.Instance.SetPickItem (this);
		}
	}

	public void PickItem ()
	{
		// Other game types get only the sound, the hidden button and the unspawn.
		if (GS.gameType == GameType.LimitedFuel)
		{
			GS.IncraseFuelValue ();
		}
		else if (GS.gameType == GameType.CollectedItem)
		{
			GS.IncraseCountPickUpItems ();
		}
		AudioPlayer.Instance.PlaySound(GS.pickUpItemSound);
		GameUIController.Instance.ButtonTakeSetActive (false);

		ItemSpawn.UnSpawnItem ();
	}
}
