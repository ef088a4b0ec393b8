using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Tasks added from any thread run on whichever thread calls UpdateTask.
/// </summary>
public class VoiceDataManger
{
    public static object QueueLocker = new object();
    public static object QueueLockerDown = new object();
    public static List<QueueTask> QueueList = new List<QueueTask>();
    public static List<QueueDownTask> QueueDownList = new List<QueueDownTask>();

    public static void AddTask(QueueTask t)
    {
        lock (QueueLocker)
        {
            QueueList.Add(t);
        }
    }

    public static void UpdateTask()
    {
        lock (QueueLocker)
        {
            // Actions run while the lock is held, so AddTask calls from other threads wait until
            // the whole batch finishes.
            foreach (QueueTask task in QueueList)
            {
                task.action(task.data);
                
            }
            // If an action throws, Clear is skipped and the whole batch stays queued.
            QueueList.Clear();
        }

        // Download tasks always run after the general tasks within one call.
        lock (QueueLockerDown)
        {
            foreach (QueueDownTask task in QueueDownList)
            {
                task.action(task.data);
            }
            QueueDownList.Clear();
        }
    }

    public static void AddDownTask(QueueDownTask t)
    {
        lock (QueueLockerDown)
        {
            QueueDownList.Add(t);
        }
    }

    public struct QueueTask
    {
        public Action<object> action;
        public object data;
    }
    public struct QueueDownTask
    {
        public Action<byte[]> action;
        public byte[] data;
    }
}
