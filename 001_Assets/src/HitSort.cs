/*
 * Orders raycast hits by ascending distance, so sorting hits with this comparer puts the nearest
 * hit first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using CommonAI;

public class HitSort : Comparer<RaycastHit>
{
    public override int Compare(RaycastHit r1, RaycastHit r2)
    {
        if (r1.distance > r2.distance)
        {
            return 1;
        }
        else if (r1.distance == r2.distance)
        {
            return 0;
        }

        return -1;
    }
}
