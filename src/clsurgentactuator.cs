/*
 * Unity component carrying per-part data: a part type, a link back to a clsurgent, source and
 * parent transforms, an instance name, an index and an enabled flag.
 */
using UnityEngine;
using U_r_g_utils;

public class clsurgentactuator : MonoBehaviour
{
    public clsurgutils.enumparttypes vargamparttype;

    public clsurgent vargamurgentsource;

    public Transform vargamsource = null;

    public Transform vargamparent = null;

    public string vargampartinstancename = string.Empty;

    public int vargampartindex = 0;

    public bool vargamactuatorenabled = true;
}
