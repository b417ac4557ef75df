using System;

namespace lanneno.BackgroundTasks
{
    /// <summary>
    /// Represents a than can be run in the background.
    /// </summary>
    public abstract class BackgroundTask
    {
        /// <summary>
        /// Flag indicating whether the task has been cancelled or not.
        /// </summary>
        private bool m_IsCancelled;

        /// <summary>
        /// The last reported progress.
        /// </summary>
        private int m_Progress;

        /// <summary>
        /// Occurs when progress is made within this task.
        /// </summary>
        public event EventHandler<BackgroundTaskProgressEventArgs> ProgressChanged;

        /// <summary>
        /// When overridden in a derived class, executes the task.
        /// </summary>
        public abstract void Run();

        /// <summary>
        /// Gets a bool flag indicating whether the task has been cancelled or not.
        /// </summary>
        public bool IsCancelled
        {
            get
            {
                return m_IsCancelled;
            }
        }

        /// <summary>
        /// Cancels this task and then sends its last reported progress via the <see cref="ProgressChanged"/> event.
        /// </summary>
        public void Cancel()
        {
            // Only sets the flag; Run has to poll IsCancelled to stop. Handlers receive a null
            // task name and the last reported percent, and they run synchronously on the caller's
            // thread.
            this.m_IsCancelled = true;
            ProgressChanged?.Invoke(this, new BackgroundTaskProgressEventArgs(null, this.m_Progress));
        }

        /// <summary>
        /// Reports to the calling process the name of the task and its progress.
        /// </summary>
        /// <param name="taskName">The name of the task which is reporting its progress.</param>
        /// <param name="max">The maximum progress it can register.</param>
        /// <param name="current">The current progress it has registered.</param>
        public void ReportProgress(string taskName, double max, double current)
        {
            // Truncates toward zero: current 1 of max 3 gives 33. There is no clamping, so 150 of
            // 100 reports 150.
            this.m_Progress = (int)Math.Truncate((current / max) * 100);
            ProgressChanged?.Invoke(this, new BackgroundTaskProgressEventArgs(taskName, this.m_Progress));
        }
    }

    /// <summary>
    /// Not derived from EventArgs; EventHandler&lt;T&gt; places no constraint on T.
    /// </summary>
    public class BackgroundTaskProgressEventArgs
    {
        private string m_TaskName;

        private int m_ProgressPercent;

        public BackgroundTaskProgressEventArgs()
        {
        }

        public BackgroundTaskProgressEventArgs(string taskName, int progressPercent)
        {
            this.TaskName = taskName;
            this.ProgressPercent = progressPercent;
        }

        public string TaskName
        {
            get { return m_TaskName; }
            set { m_TaskName = value; }
        }

        public int ProgressPercent
        {
            get { return m_ProgressPercent; }
            set { m_ProgressPercent = value; }
        }
    }
}
