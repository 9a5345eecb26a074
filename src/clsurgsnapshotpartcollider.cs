/*
 * Serializable collider settings, with the collider type kept as a string beside the fields for
 * several shapes.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgsnapshotpartcollider
{
    #region "Variable Declarations"
    
    public string propcollidertype;

    public bool propistrigger;

    public PhysicMaterial propphysicmaterial;

    public Vector3 propcenter;

    public Vector3 propsize;

    public float propradius;

    public float propheight;

    /// <summary>
    /// An integer rather than a Vector3, so it holds a single axis choice and not a direction
    /// vector.
    /// </summary>
    public int propdirection;
    
    #endregion
}
