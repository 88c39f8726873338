using System.Collections;
using System.Collections.Generic;
using CoreFramework.Singleton;
using UnityEngine;

/// <summary>
/// Runs routines as coroutines on an object that outlives scenes. StopSchedule stops every running
/// routine of the same iterator type as the one given, since callers pass a fresh iterator.
/// </summary>
public class AsyncTaskService : MonoSingleton<AsyncTaskService>
{
    private readonly Dictionary<IEnumerator, Coroutine> _tasks = new Dictionary<IEnumerator, Coroutine>();

    public static void Schedule(IEnumerator task)
    {
        Instance.ScheduleTask(task);
    }

    public static void StopSchedule(IEnumerator task)
    {
        var service = Instance;
        foreach (var running in new List<IEnumerator>(service._tasks.Keys))
        {
            if (running.GetType() == task.GetType())
            {
                var coroutine = service._tasks[running];
                service._tasks.Remove(running);
                if (coroutine != null) service.StopCoroutine(coroutine);
            }
        }
    }

    public void ScheduleTask(IEnumerator task)
    {
        _tasks[task] = null;
        var coroutine = StartCoroutine(Run(task));
        // A routine that ended at once has already left the table.
        if (_tasks.ContainsKey(task)) _tasks[task] = coroutine;
    }

    private IEnumerator Run(IEnumerator task)
    {
        while (task.MoveNext())
        {
            yield return task.Current;
        }
        _tasks.Remove(task);
    }
}
