using System;

namespace CoreFramework.Thread
{
    public static class ThreadHelper
    {
        /// <summary>
        /// Runs the action on a new background thread and returns at once. As in the Unity player,
        /// an exception ends that thread and is logged; it does not end the program.
        /// </summary>
        public static void Run(Action action)
        {
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
