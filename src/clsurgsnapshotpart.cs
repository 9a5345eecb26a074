/*
 * Serializable record for one part, with an index and a name plus separate rigidbody, joint and
 * collider setting objects.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgsnapshotpart
{
    #region "Variable Declarations"
    
    public int propindex;

    public string propname;

    public clsurgsnapshotpartrigidbody propsnapshotrigidbody;

    public clsurgsnapshotpartjoint propsnapshotjoint;

    public clsurgsnapshotpartcollider propsnapshotcollider;

    #endregion
}
