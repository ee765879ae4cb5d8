/*
 * Checks the example scene through messages and printed output. xUnit creates a new class instance
 * for each test, so each test gets a fresh Scene that has already received Awake and Start.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	Scene scene = new ();

	[Fact]
	public void TorchComesBackOnAfterPause ()
	{
		var output = new System.IO.StringWriter ();
		// The stub's Android and audio calls only print, so the pattern checks the torch output,
		// then release, then the torch again.
		System.Console.SetOut (output);
		scene.torch.ToggleTorch ();
		scene.Send ("OnApplicationPause", true);
		scene.Send ("OnApplicationPause", false);
		Assert.Matches ("(?s)torch.*release.*torch", output.ToString ());
	}

	[Fact]
	public void ItemBobsAndTurns ()
	{
		scene.Send ("Update");
		// One Update at deltaTime 0.02 gives 0.02 = speedMove 1 × 0.02 and 1.8 = speedRotate 90 ×
		// 0.02.
		Assert.Equal ("(0, 0.02, 0) (0, 1.8, 0)", $"{scene.item.transform.position} {scene.item.transform.eulerAngles}");
	}

	[Fact]
	public void PlayerTakesItem ()
	{
		scene.item.SendMessage ("OnTriggerEnter", scene.player);
		Assert.True (scene.take.activeSelf);
		scene.game.TakeItem ();
		Assert.Equal ("10 False False", $"{scene.game.fuelValue} {scene.take.activeSelf} {scene.item.activeSelf}");
	}

	[Fact]
	public void BorderSendsCarBack ()
	{
		var body = scene.car.GetComponent<Rigidbody> ();
		scene.border.SendMessage ("OnTriggerEnter", scene.player);
		// Expects the car to be moved to z -50 with its velocity cleared.
		Assert.Equal ("(0, 0, -50) (0, 0, 0) False", $"{scene.car.transform.position} {body.velocity} {body.isKinematic}");
	}
}
