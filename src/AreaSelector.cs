using UnityEngine;

/// <summary>
/// Only holds the area array; Start and Update do nothing.
/// </summary>
public class AreaSelector : MonoBehaviour
{
	// 1. New Orleans
	// 2. Monteliar
	// 3. Nevada
	// 4. New Mexico
	// 5. Maryland
	// 6. Montana
	// 7. California
	// 8. Oregon
    public int[] area;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
