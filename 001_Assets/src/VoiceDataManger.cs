/*
 * Two static queues, each guarded by its own lock, let any thread hand off work. General tasks
 * carry an object and download tasks carry bytes, and both kinds run only when UpdateTask is
 * called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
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
            // Copying and then clearing the list means the actions run on a snapshot. An action
            // that adds a task re-enters the lock on the same thread, which C# locks allow.
            QueueTask[] batch = QueueList.ToArray();
            QueueList.Clear();
            foreach (QueueTask task in batch)
            {
                // If an action throws, the rest of this batch never runs and is lost, because the
                // list was already cleared.
                task.action(task.data);
                
            }
            // Tasks added by an action during the batch stay queued for the next call.
        }

        // Download tasks run only after every general task of this call has finished.
        lock (QueueLockerDown)
        {
            QueueDownTask[] downBatch = QueueDownList.ToArray();
            QueueDownList.Clear();
            foreach (QueueDownTask task in downBatch)
            {
                task.action(task.data);
            }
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
