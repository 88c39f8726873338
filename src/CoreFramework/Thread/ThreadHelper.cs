using System;

namespace CoreFramework.Thread
{
    public static class ThreadHelper
    {
        /// <summary>
        /// Runs the action on a new background thread and returns at once.
        /// </summary>
        public static void Run(Action action)
        {
            var thread = new System.Threading.Thread(() => action());
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
