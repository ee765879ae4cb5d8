/*
 * Turns the device flash into a torch through Android's camera API, and keeps the requested state
 * in Active so that pausing the app releases the camera and resuming reopens it.
 */
using UnityEngine;

public class CameraTorch : MonoBehaviour 
{
	public static CameraTorch Instance;

	public bool Active;

	private AndroidJavaObject camera1;
	private AndroidJavaClass cameraClass;
	private AndroidJavaObject cameraParameters;
	/// <summary>
	/// Never assigned, so it stays 0 and the same camera is opened each time.
	/// </summary>
	private int camID;

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		cameraClass = new AndroidJavaClass("android.hardware.Camera");
	}

	public void ToggleTorch()
	{
		if(!Active)
		{
			TorchOn();
		}
		else if(Active)
		{
			TorchOff();
		}
	}

	public void TorchOn()
	{
		Active = true;
		_torchOn ();
	}

	public void TorchOff()
	{
		Active = false;
		_torchOff ();
	}

	void _torchOn()
	{
		camera1 = cameraClass.CallStatic<AndroidJavaObject> ("open",camID);
		if(camera1 != null)
		{
			cameraParameters =camera1.Call<AndroidJavaObject> ("getParameters");
			cameraParameters.Call("setFlashMode", "torch");
			camera1.Call ("setParameters",cameraParameters);
			// Flash mode settings take effect once the preview is running.
			camera1.Call ("startPreview");
		}
	}

	void _torchOff()
	{
		if (camera1 != null)
		{
			camera1.Call("stopPreview");
			// Releasing lets the next _torchOn open the camera again.
			camera1.Call("release");
			camera1 = null;
		}
	}

	void OnDestroy()
	{
		TorchOff();
	}

	void OnApplicationPause(bool pauseStatus) 
	{
		if(pauseStatus)
		{
			// Active is left set here, so on resume the torch comes back on only if it was on
			// before the pause.
			_torchOff();
		}
		else 
		{
			if(Active)
			{
				_torchOn();
			}
		}
	}
}
