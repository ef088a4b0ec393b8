/*
 * Holds an id, type and priority on a GameObject; a larger priority value means a higher priority.
 */
using UnityEngine;

public class TouchUnit : MonoBehaviour
{
    public uint id;
    public int type;

    /// <summary>
    /// 数值越大，优先级越高
    /// </summary>
    public int priority;
    
    void Start()
    {

    }

    void Update()
    {
    }

    
}
