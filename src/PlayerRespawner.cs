/*
 * When the player enters this trigger, pushes the car along the trigger's forward axis by
 * respDistanceFromBorder, then resets it through the shared car controller.
 */
using UnityEngine;

public class PlayerRespawner : MonoBehaviour
{
	MakeGame GS;

	public float respDistanceFromBorder = 50;

	void Start()
	{
		GS = MakeGame.Instance;
	}

	void OnTriggerEnter (Collider col)
	{
		if (col.CompareTag ("Player"))
		{
			if (GS.isOneCarController)
			{
				// The body stays kinematic during the move and is re-enabled after ResetVehicle.
				GS.carController.GetComponent<Rigidbody> ().isKinematic = true;
				GS.carDummy.transform.position += transform.forward.normalized * respDistanceFromBorder;
		} else {
				GS.car.transform.position += transform.forward.normalized * respDistanceFromBorder;
		}
			GS.carController.ResetVehicle ();
			GS.carController.GetComponent<Rigidbody> ().isKinematic = false;
		}
	}

}
