/*
 * Hides the gate object at an index; indexes at or past Items.Count are skipped.
 */
using System.Collections.Generic;

using UnityEngine;

public class GateItem3D : MonoBehaviour
{
    public List<GameObject> Items = new List<GameObject>();

    public void FinishGate( int index )
    {
        if (Items.Count > index)
        {
            Items[index].SetActive(false);
        }
    }
}
