/*
 * Component storing a collection of snapshots on a game object; it starts as null.
 */
using UnityEngine;

public class clsurgsnapshothost: MonoBehaviour
{
    #region "Variable Declaration"
    
    public clsurgsnapshot[] vargamsnapshotcollection = null;

    #endregion
}
