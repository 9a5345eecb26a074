/*
 * Unity component that holds the body-part transform groups and an integer, and exposes two empty
 * handlers that each take a body-part transform.
 */
using UnityEngine;

public class clsurgent : MonoBehaviour
{
    /// <summary>
    /// Created inline, so the container object exists on a new instance even before any arrays are
    /// assigned.
    /// </summary>
    public clsurgentnodes vargamnodes = new clsurgentnodes();
    public int vargamcasemanager = 0;

    #region "Event Methods for HandleCollider"
    
    public void metcollsionentered(Transform varpbodypart)
    {

    }

    public void metcollidertriggered(Transform varpbodypart)
    {

    }

    #endregion
}
