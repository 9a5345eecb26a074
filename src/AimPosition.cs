/*
 * Holds this object above the hover transform, nudging its height with the hover's pitch each
 * frame; SetPos snaps it straight above.
 */
using UnityEngine;

public class AimPosition : MonoBehaviour
{
	public Transform hover;

	public float y_Pos;
	public float x_Hover;
	public float z_Hover;

	public float maxRotation = 4f;
	public float minRotation = 5f;

	private Vector3 defaultPosition;

	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		y_Pos = hover.transform.position.y + 3.5f ;
		if (transform)
		{
			x_Hover = hover.eulerAngles.x;
			if (x_Hover > 100f)
			{
				// Euler x is 0–360; wrapping above 100 makes 358 read as -2.
				x_Hover -= 360f;
			}

			// Only pitch within ±4 moves it, by pitch/4: -2 gives y_Pos - 0.5.
			if ((x_Hover > -4f) && (x_Hover < 4f))
			{
				transform.position = new Vector3(transform.position.x, y_Pos + (x_Hover / 4f), transform.position.z);
			}
		}
	}

	/// <summary>
	/// Locks the aim position indicator to the locomotive
	/// </summary>
	public void SetPos()
	{
        transform.localPosition = new Vector3(0.101f, transform.localPosition.y, transform.localPosition.z);
		y_Pos = hover.transform.position.y + 3.4f ;
		transform.position = new Vector3(hover.transform.position.x, y_Pos, transform.position.z);
	}
}
