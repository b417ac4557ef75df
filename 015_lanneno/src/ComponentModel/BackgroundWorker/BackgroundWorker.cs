/*
 * Wraps a System.ComponentModel.BackgroundWorker whose DoWork handler keeps calling the abstract
 * Run with Data until the run budget is used up or Stop is called. Between runs it sleeps while
 * Idle is true. Runs seeds RemainingRuns, and a negative value never reaches zero, so the worker
 * loops until stopped. The inner worker's ProgressChanged and RunWorkerCompleted events are passed
 * on through Changed and Completed, with this wrapper as the sender. Priority and Order are only
 * stored here, for a scheduler to read.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace lanneno.ComponentModel.BackgroundWorker
{
    public abstract class BackgroundWorker
    {
        protected object data;
        /// <summary>
        /// Used only as the object of a lock statement, so it serializes Run calls on this instance
        /// through Monitor; its own wait handle is not used.
        /// </summary>
        private readonly Mutex _asyncMutex = new Mutex();

        private System.ComponentModel.BackgroundWorker _backgroundWorker;
        /// <summary>
        /// Default sleep lengths in milliseconds for DoIdle and Sleep; the matching minimums
        /// replace any value below 1.
        /// </summary>
        private int _idleTimer = 100;
        private int _idleTimerMinimum = 10;
        private int _sleepTimer = 100;
        private int _sleepTimerMinimum = 10;
        /// <summary>
        /// Set by Stop and read by the DoWork loop once at the end of each pass, so a Run already
        /// under way finishes first.
        /// </summary>
        private bool callingCancelAsync;
        private ProgressChangedEventHandler OnChangedHandler;

        private RunWorkerCompletedEventHandler OnCompletedHandler;
        private ProgressInfoEnvent OnProgressInfoHandler;
        private int _priority;
        private int _order;
        /// <summary>
        /// Counts down once per completed Run while positive. Zero ends the loop, and a negative
        /// value is never decremented.
        /// </summary>
        private int _remainingRuns = 1;
        private int _runs = 1;
        private bool _idle;

        private string _name;

        public delegate void ProgressInfoEnvent(BackgroundWorker sender, BgwInfoEvent e);

        #region public Methods + Functions

        /// <summary>
        /// The constructor passes its own defaults (priority 1, order 1) to Init, which has
        /// different defaults of its own.
        /// </summary>
        public BackgroundWorker(string name = null, int priority = 1, int order = 1,
            int runs = 1, int sleepTimer = 100, int idleTimer = 100)
        {
            Init(name, priority, order, runs, sleepTimer, idleTimer);
        }

        public event ProgressChangedEventHandler Changed
        {
            // Lock-free add: it combines the handler into a snapshot and publishes it with
            // CompareExchange. If another thread changed the field meanwhile, the returned value
            // differs from the snapshot and the loop retries.
            add
            {
                ProgressChangedEventHandler handler = OnChangedHandler;
                ProgressChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    var value2 = (ProgressChangedEventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnChangedHandler, value2, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                ProgressChangedEventHandler handler = OnChangedHandler;
                ProgressChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    var value2 = (ProgressChangedEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnChangedHandler, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        public event RunWorkerCompletedEventHandler Completed
        {
            add
            {
                RunWorkerCompletedEventHandler handler = OnCompletedHandler;
                RunWorkerCompletedEventHandler comparand;
                do
                {
                    comparand = handler;
                    var value2 = (RunWorkerCompletedEventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnCompletedHandler, value2, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                RunWorkerCompletedEventHandler handler = OnCompletedHandler;
                RunWorkerCompletedEventHandler comparand;
                do
                {
                    comparand = handler;
                    var value2 = (RunWorkerCompletedEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnCompletedHandler, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        /// <summary>
        /// Blocks the calling thread for as long as another party keeps Idle true, checking again
        /// after each sleep. A value below 1 uses IdleTimer.
        /// </summary>
        public void DoIdle(int idle = -1)
        {
            if (idle < 1)
                idle = IdleTimer;
            while (Idle)
                Sleep(idle);
        }

        public void Init(string name = null, int priority = 0, int order = 0,
            int runs = 1, int sleepTimer = 100, int idleTimer = 100)
        {
            // The inner worker and its handlers are created only on the first call, so calling
            // Init again resets settings without adding handlers a second time.
            if (_backgroundWorker == null)
            {
                _backgroundWorker = new System.ComponentModel.BackgroundWorker();
                _backgroundWorker.DoWork += backgroundWorker_DoWork;
                _backgroundWorker.RunWorkerCompleted += OnCompleted;
                _backgroundWorker.ProgressChanged += OnChanged;
                _backgroundWorker.WorkerReportsProgress = true;
                _backgroundWorker.WorkerSupportsCancellation = true;
            }
            Name = name;
            Priority = priority;
            Order = order;
            Runs = runs;
            SleepTimer = sleepTimer;
            IdleTimer = idleTimer;
            // Resets the run budget to Runs; with runs 3, three passes of Run follow before the
            // loop stops.
            RemainingRuns = Runs;
        }

        public event ProgressInfoEnvent ProgressInfo
        {
            add
            {
                ProgressInfoEnvent handler = OnProgressInfoHandler;
                ProgressInfoEnvent comparand;
                do
                {
                    comparand = handler;
                    var value2 = (ProgressInfoEnvent)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnProgressInfoHandler,
                        value2, comparand);
                } while (handler != comparand);
            }
            remove
            {
                ProgressInfoEnvent handler = OnProgressInfoHandler;
                ProgressInfoEnvent comparand;
                do
                {
                    comparand = handler;
                    var value2 = (ProgressInfoEnvent)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref OnProgressInfoHandler,
                        value2, comparand);
                } while (handler != comparand);
            }
        }

        /// <summary>
        /// Unlike Start, this refills RemainingRuns first, so a worker whose budget reached zero
        /// runs its full Runs count again.
        /// </summary>
        public void ReStart()
        {
            if (IsRunning)
                return;
            RemainingRuns = Runs;
            _backgroundWorker.RunWorkerAsync();
        }

        public void Sleep(int sleep = -1)
        {
            if (sleep < 1)
                sleep = SleepTimer;
            Thread.Sleep(sleep);
        }

        /// <summary>
        /// Does nothing while the inner worker is busy. If RemainingRuns is already zero, the
        /// DoWork loop exits at once.
        /// </summary>
        public void Start()
        {
            if (IsRunning)
                return;
            _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Asks the inner worker to cancel and raises the flag that ends the DoWork loop after the
        /// current pass.
        /// </summary>
        public void Stop()
        {
            callingCancelAsync = true;
            _backgroundWorker.CancelAsync();
        }

        #endregion

        public abstract void Run(object data);

        #region internalWork

        /// <summary>
        /// Runs on the inner worker's thread pool thread. Each pass waits out Idle before Run,
        /// after Run and after the countdown.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            do
            {
                // Checked at the top of each pass, so a budget of zero produces no Run call at
                // all.
                if (RemainingRuns == 0)
                    break;
                DoIdle();
                lock (_asyncMutex)
                {
                    Run(Data);
                }
                DoIdle();
                // Only positive counts go down, so Runs of -1 keeps RemainingRuns at -1 and the
                // loop goes on until Stop.
                if (RemainingRuns > 0)
                    RemainingRuns--;
                DoIdle();
            } while (!callingCancelAsync);

            // Clearing the flag after the loop lets a later Start or ReStart run again instead of
            // stopping after one pass.
            callingCancelAsync = false;
        }

        #endregion

        #region public Event Methods

        /// <summary>
        /// Passes on the inner worker's ProgressChanged with this wrapper as sender, reading the
        /// field once so a concurrent remove cannot null it between the check and the call.
        /// </summary>
        protected virtual void OnChanged(object sender, ProgressChangedEventArgs e)
        {
            var handler = OnChangedHandler;
            handler?.Invoke(this, e);
        }

        protected virtual void OnCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var handler = OnCompletedHandler;
            handler?.Invoke(this, e);
        }

        protected virtual void OnProgressInfo(BackgroundWorker sender, BgwInfoEvent e)
        {
            var handler = OnProgressInfoHandler;
            handler?.Invoke(sender, e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True from RunWorkerAsync until the DoWork loop has returned and the inner worker is no
        /// longer busy.
        /// </summary>
        public bool IsRunning => _backgroundWorker.IsBusy;

        public int Priority
        {
            get => _priority;
            set => _priority = value;
        }

        public int Order
        {
            get => _order;
            set => _order = value;
        }

        public int RemainingRuns
        {
            get => _remainingRuns;
            set => _remainingRuns = value;
        }

        public int Runs
        {
            get => _runs;
            set => _runs = value;
        }

        public bool Idle
        {
            get => _idle;
            set => _idle = value;
        }

        public virtual object Data
        {
            get => data;
            set => data = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public int SleepTimer
        {
            get => _sleepTimer;
            // The inner assignment stores the value first, and the comparison then checks it: 0 or
            // -5 become the current minimum, 10 by default.
            set => _sleepTimer = (_sleepTimer = value) < 1 ? _sleepTimerMinimum : _sleepTimer;
        }

        public int SleepTimerMinimum
        {
            get => _sleepTimerMinimum;
            // A minimum below 1 falls back to a fixed 10.
            set => _sleepTimerMinimum = (_sleepTimerMinimum = value) < 1 ? 10 : _sleepTimerMinimum;
        }

        public int IdleTimer
        {
            get => _idleTimer;
            set => _idleTimer = (_idleTimer = value) < 1 ? _idleTimerMinimum : _idleTimer;
        }

        public int IdleTimerMinimum
        {
            get => _idleTimerMinimum;
            set => _idleTimerMinimum = (_idleTimerMinimum = value) < 1 ? 10 : _idleTimerMinimum;
        }

        /// <summary>
        /// Set through Stop's CancelAsync; the DoWork loop itself ends on callingCancelAsync.
        /// </summary>
        public bool CancellationPending => _backgroundWorker.CancellationPending;

        #endregion
    }
}
