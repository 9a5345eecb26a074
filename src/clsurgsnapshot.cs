/*
 * Named, serializable snapshot made of an array of per-part records.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgsnapshot
{
    public string propname;
    public clsurgsnapshotpart[] propsnapshotparts = null;    
}
