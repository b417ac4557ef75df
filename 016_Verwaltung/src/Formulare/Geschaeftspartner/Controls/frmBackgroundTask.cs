using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.BackgroundTasks;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    /// <summary>
    /// Runs a BackgroundTask off the UI thread and shows its progress. The dialog ends with OK when the task has
    /// run, Cancel when the user cancelled it and Abort when it threw (the exception is in Result.Error).
    /// With ableCloseX false the window's close box is off while the task runs.
    /// </summary>
    public class frmBackgroundTask : Form
    {
        private readonly BackgroundTask _task;
        private readonly BackgroundWorker _worker;
        private readonly ProgressBar _progressBar;
        private readonly Label _lblTask;
        private readonly Button _btnCancel;

        public frmBackgroundTask(BackgroundTask task, bool ableCloseX = true)
        {
            _task = task ?? throw new ArgumentNullException(nameof(task));

            _lblTask = new Label { Left = 12, Top = 12, Width = 360 };
            _progressBar = new ProgressBar { Left = 12, Top = 40, Width = 360, Minimum = 0, Maximum = 100 };
            _btnCancel = new Button { Left = 297, Top = 72, Width = 75, Text = "Abbrechen" };
            _btnCancel.Click += (sender, e) => _task.Cancel();

            Controls.Add(_lblTask);
            Controls.Add(_progressBar);
            Controls.Add(_btnCancel);
            ClientSize = new System.Drawing.Size(384, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = ableCloseX;

            _worker = new BackgroundWorker { WorkerReportsProgress = true };
            _worker.DoWork += (sender, e) => _task.Run();
            _worker.ProgressChanged += (sender, e) =>
            {
                _progressBar.Value = Math.Max(_progressBar.Minimum, Math.Min(_progressBar.Maximum, e.ProgressPercentage));
                _lblTask.Text = e.UserState as string ?? _lblTask.Text;
            };
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            _task.ProgressChanged += (sender, e) => _worker.ReportProgress(e.ProgressPercent, e.TaskName);

            Result = new BackgroundTaskResult();
        }

        /// <summary>
        /// The outcome of the run; Error is set when the task threw.
        /// </summary>
        public BackgroundTaskResult Result { get; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _worker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The dialog stays open while the task runs; closing asks the task to stop.
            if (_worker.IsBusy)
            {
                _task.Cancel();
                e.Cancel = true;
            }

            base.OnFormClosing(e);
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Result.Error = e.Error;
            DialogResult = e.Error != null ? DialogResult.Abort : _task.IsCancelled ? DialogResult.Cancel : DialogResult.OK;
        }

        public class BackgroundTaskResult
        {
            public Exception Error { get; set; }
        }
    }
}
