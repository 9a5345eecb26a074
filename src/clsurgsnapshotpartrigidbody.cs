/*
 * Serializable copy of a rigidbody's mass, drag, angular drag, gravity and kinematic settings.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgsnapshotpartrigidbody
{
    #region "Variable Declarations"
    
    public float propmass;

    public float propdrag;

    public float propangulardrag;

    public bool propusegravity;

    public bool propiskinematic;

    #endregion
}
