/*
 * Serializable groups of transforms, one array per body region, so Unity can store them inside a
 * component.
 */
using System;
using UnityEngine;

[Serializable]
public class clsurgentnodes
{
    public Transform[] vargamspine;
    public Transform[] vargamhead;
    public Transform[] vargamarmleft;
    public Transform[] vargamarmright;
    public Transform[] vargamlegleft;
    public Transform[] vargamlegright;
}
