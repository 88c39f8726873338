/*
 * Keeps one multicast delegate per event name in a shared static table. AddListener combines a
 * handler into the name's entry, and RemoveListener takes it out and drops the name once it is
 * empty. Broadcast casts the entry to the Action shape it is called with, then invokes it. Every
 * listener and broadcast of one name must use the same argument types.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Named events between behaviours. A listener's argument types must match the broadcast's; a
/// broadcast that nobody listens to does nothing.
/// </summary>
public static class Messenger
{
    public static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();

    public static void AddListener(string eventType, Action handler) { Add(eventType, handler); }
    public static void AddListener<T>(string eventType, Action<T> handler) { Add(eventType, handler); }
    public static void AddListener<T, U>(string eventType, Action<T, U> handler) { Add(eventType, handler); }

    public static void RemoveListener(string eventType, Action handler) { Remove(eventType, handler); }
    public static void RemoveListener<T>(string eventType, Action<T> handler) { Remove(eventType, handler); }
    public static void RemoveListener<T, U>(string eventType, Action<T, U> handler) { Remove(eventType, handler); }

    public static void Broadcast(string eventType)
    {
        // The cast throws InvalidCastException when the name was registered with other argument
        // types. An unknown name gives null, and nothing runs.
        var handler = (Action)Find(eventType);
        if (handler != null) handler();
    }

    public static void Broadcast<T>(string eventType, T arg1)
    {
        var handler = (Action<T>)Find(eventType);
        if (handler != null) handler(arg1);
    }

    public static void Broadcast<T, U>(string eventType, T arg1, U arg2)
    {
        var handler = (Action<T, U>)Find(eventType);
        if (handler != null) handler(arg1, arg2);
    }

    private static void Add(string eventType, Delegate handler)
    {
        Delegate current;
        // For a new name current stays null, and Combine with null returns the handler itself.
        eventTable.TryGetValue(eventType, out current);
        // Combine throws when the types differ.
        eventTable[eventType] = Delegate.Combine(current, handler);
    }

    private static void Remove(string eventType, Delegate handler)
    {
        // The name must already have listeners, since the indexer throws KeyNotFoundException
        // otherwise. Remove returns null once the last handler is gone.
        var rest = Delegate.Remove(eventTable[eventType], handler);
        if (rest == null)
            eventTable.Remove(eventType);
        else
            eventTable[eventType] = rest;
    }

    private static Delegate Find(string eventType)
    {
        Delegate handler;
        eventTable.TryGetValue(eventType, out handler);
        return handler;
    }
}
