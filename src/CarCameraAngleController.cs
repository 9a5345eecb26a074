/*
 * Swaps between the camera tagged MainCamera and the playerCamera object as this object's trigger
 * meets tagged markers, or stores a camera mode number in UserPrefs.currentCameraControl;
 * shiftToMainCamera restores the main camera.
 */
using UnityEngine;

public class CarCameraAngleController : MonoBehaviour
{
    public GameObject playerCamera;

    private bool movetoDefault;
    public void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag == "default_angle" )
        {
            // Turning off the marker's BoxCollider keeps it from triggering this again until
            // something re-enables it.
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            Debug.Log("Default = ");
            // If the player camera is in use, MainCamera is moved to its position before being
            // re-enabled so the view doesn't jump; otherwise only mode 1 is recorded.
            if (GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled == false)
            {
				GameObject.FindGameObjectWithTag("MainCamera").transform.position = playerCamera.transform.position;

				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled = true;
				playerCamera.SetActive(false);
			}
            else
            {
                UserPrefs.currentCameraControl = 1;

            }
        }
        else if(col.gameObject.tag == "Rotator")
        {
            Debug.Log("Right = ");
            playerCamera.SetActive(true);
            GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled = false;
        }
		else if (col.gameObject.tag == "loopRotator")
		{
			UserPrefs.currentCameraControl = 3;
		}
        else if (col.gameObject.name == "topCameraView")
        {
            UserPrefs.currentCameraControl = 5;
        }
		else if (col.gameObject.tag == "increaseHeight")
		{
			Debug.Log("Top = ");
			playerCamera.SetActive(true);
			GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled = false;
		}
		else if (col.gameObject.tag == "tutorial_boost")
		{
		}
		

    }

	// Switches back to the main camera.
	public void shiftToMainCamera()
	{
		movetoDefault = false;
		playerCamera.SetActive(false);
		GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>().enabled = true;
    }
}
