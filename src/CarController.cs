/*
 * Stops the car by zeroing its Rigidbody velocity.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
	public void ResetVehicle ()
	{
		GetComponent<Rigidbody> ().velocity = Vector3.zero;
	}
}
