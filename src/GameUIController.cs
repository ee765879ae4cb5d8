/*
 * Shows or hides the take button through a static instance set in Awake.
 */
using UnityEngine;

public class GameUIController : MonoBehaviour
{
	public static GameUIController Instance;

	public GameObject buttonTake;

	void Awake ()
	{
		Instance = this;
	}

	public void ButtonTakeSetActive (bool isActive)
	{
		buttonTake.SetActive (isActive);
	}
}
