/*
 * Builds a small scene of game objects, wires the game components to one another, and drives them
 * by broadcasting Unity-style messages. The constructor sends Awake and then Start to every
 * object. Play then runs one update, an item pickup, a torch toggle, a pause and resume, and a
 * border hit, and prints the resulting state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// Does the engine's part.
public class Scene
{
	/// <summary>
	/// Insertion order is the order in which Send delivers messages.
	/// </summary>
	List<GameObject> objects = new ();
	public GameObject car, take, item, border;
	public Collider player;
	public MakeGame game;
	public CameraTorch torch;

	public Scene ()
	{
		(car = Add ()).tag = "Player";
		player = car.AddComponent<Collider> ();
		car.AddComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 20);
		var manager = Add ();
		game = manager.AddComponent<MakeGame> ();
		game.car = car;
		game.carController = car.AddComponent<CarController> ();
		game.pickUpItemSound = new AudioClip { name = "pickUp" };
		manager.AddComponent<GameUIController> ().buttonTake = take = Add ();
		manager.AddComponent<AudioPlayer> ();
		manager.AddComponent<AudioSource> ();
		torch = manager.AddComponent<CameraTorch> ();
		Camera.main = Add ().AddComponent<Camera> ();
		var pickUp = (item = Add ()).AddComponent<PickUpItem> ();
		pickUp.variants = new[] { new Sprite () };
		pickUp.renderer = item.AddComponent<SpriteRenderer> ();
		(pickUp.ItemSpawn = item.AddComponent<PickUpItemsSpawn> ()).spawnedItem = item;
		pickUp.isMoved = pickUp.isRotate = true;
		// Chained assignment sets speedMove and maxHeight to 1 and minHeight to -1.
		pickUp.minHeight = -(pickUp.speedMove = pickUp.maxHeight = 1);
		pickUp.speedRotate = 90;
		(border = Add ()).AddComponent<PlayerRespawner> ();
		border.transform.forward = new Vector3 (0, 0, -1);
		take.SetActive (false);
		// Every object gets Awake before any gets Start, so the static Instance fields are set
		// before they are read.
		Send ("Awake");
		Send ("Start");
	}

	GameObject Add ()
	{
		objects.Add (new GameObject ());
		return objects[^1];
	}

	public void Send (string message, object value = null)
	{
		foreach (var gameObject in objects)
			gameObject.SendMessage (message, value);
	}

	static void Main () => new Scene ().Play ();

	void Play ()
	{
		Send ("Update");
		item.SendMessage ("OnTriggerEnter", player);
		// Relies on the item stored by the preceding trigger.
		game.TakeItem ();
		torch.ToggleTorch ();
		Send ("OnApplicationPause", true);
		Send ("OnApplicationPause", false);
		border.SendMessage ("OnTriggerEnter", player);
		Console.WriteLine ($"item {item.transform.position}, fuel {game.fuelValue}, car {car.transform.position}");
	}
}
