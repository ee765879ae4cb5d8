/*
 * Holds the game state: the currently reachable pick-up item and the fuel and pickup counters.
 * SetPickItem stores the item and shows the take button only when the item is not null. TakeItem
 * passes the action on to that item.
 */
using UnityEngine;

public enum GameType
{
	LimitedFuel,
	CollectedItem
}

public class MakeGame : MonoBehaviour
{
	public static MakeGame Instance;

	public bool isStart, isOneCarController;
	public GameType gameType;
	public CarController carController;
	public GameObject carDummy, car;
	public AudioClip pickUpItemSound;
	public float fuelValue, pickUpFuelValue = 10;
	public int countPickUpItems;

	PickUpItem pickItem;

	void Awake ()
	{
		Instance = this;
	}

	void Start ()
	{
		isStart = true;
	}

	public void SetPickItem (PickUpItem item)
	{
		pickItem = item;
		GameUIController.Instance.ButtonTakeSetActive (item != null);
	}

	public void TakeItem ()
	{
		pickItem.PickItem ();
	}

	public void IncraseFuelValue ()
	{
		// Each call adds pickUpFuelValue, so one pickup starting from 0 gives 10.
		fuelValue += pickUpFuelValue;
	}

	public void IncraseCountPickUpItems ()
	{
		countPickUpItems++;
	}
}
