// Stand-in for user32's WinEvent hook (SetWinEventHook, UnhookWinEvent), which Linux does not have.
// It keeps the registered hooks; a host (the example, a test) calls NotifyWinEvent to play the user,
// which calls each hook whose event range holds the event.
using System;
using System.Collections.Generic;

public static class User32
{
    private sealed class Hook
    {
        internal uint eventMin;
        internal uint eventMax;
        internal ActivityHook.EventProcDelegate callback;
    }

    private static readonly Dictionary<IntPtr, Hook> hooks = new Dictionary<IntPtr, Hook>();
    private static int last_handle;

    internal static IntPtr SetWinEventHook(uint eventMin, uint eventMax, IntPtr hmodWinEventProc, ActivityHook.EventProcDelegate lpfnWinEventProc, uint idProcess, uint idThread, uint dwFlags)
    {
        lock (hooks)
        {
            IntPtr handle = new IntPtr(++last_handle);
            hooks.Add(handle, new Hook { eventMin = eventMin, eventMax = eventMax, callback = lpfnWinEventProc });
            return handle;
        }
    }

    internal static bool UnhookWinEvent(IntPtr hWinEventHook)
    {
        lock (hooks)
            return hooks.Remove(hWinEventHook);
    }

    public static void NotifyWinEvent(uint eventType, IntPtr hwnd, int idObject, int idChild)
    {
        List<KeyValuePair<IntPtr, Hook>> called;
        lock (hooks)
            called = new List<KeyValuePair<IntPtr, Hook>>(hooks);
        foreach (KeyValuePair<IntPtr, Hook> hook in called)
        {
            if (hook.Value.eventMin <= eventType && eventType <= hook.Value.eventMax)
                hook.Value.callback(hook.Key, eventType, hwnd, idObject, idChild, (uint)Environment.CurrentManagedThreadId, (uint)Environment.TickCount);
        }
    }
}
