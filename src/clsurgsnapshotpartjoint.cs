/*
 * Serializable joint settings covering anchor, axes, twist and swing limits, and break thresholds.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgsnapshotpartjoint
{
    #region "Variable Declarations"
    
    /// <summary>
    /// The connected body is kept as an int instead of a Rigidbody reference, so it is a number and
    /// not a live object link.
    /// </summary>
    public int propconnectedbody;

    public Vector3 propanchor;

    public Vector3 propaxis;
    
    public Vector3 propswingaxis;
    
    /// <summary>
    /// Each of the four limits has its own bounciness, spring and damper, and all four use the same
    /// field order.
    /// </summary>
    public float proplowtwistlimit;
    
    public float proplowtwistbounciness;
    
    public float proplowtwistspring;
    
    public float proplowtwistdamper;
    
    public float prophightwistlimit;
    
    public float prophightwistbounciness;
    
    public float prophightwistspring;
    
    public float prophightwistdamper;
    
    public float propswing1limit;
    
    public float propswing1bounciness;
    
    public float propswing1spring;
    
    public float propswing1damper;
    
    public float propswing2limit;
    
    public float propswing2bounciness;
    
    public float propswing2spring;
    
    public float propswing2damper;
    
    public float propbreakforce;
    
    public float propbreaktorque;

    #endregion
}
