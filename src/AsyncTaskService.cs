using System.Collections;
using System.Collections.Generic;
using CoreFramework.Singleton;
using UnityEngine;

/// <summary>
/// Runs routines as coroutines on an object that outlives scenes. StopSchedule stops the routine
/// given, if it still runs.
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
        Coroutine coroutine;
        if (task != null && service._tasks.TryGetValue(task, out coroutine))
        {
            service._tasks.Remove(task);
            if (coroutine != null) service.StopCoroutine(coroutine);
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
