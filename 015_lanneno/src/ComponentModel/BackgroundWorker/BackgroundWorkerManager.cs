/*
 * A background worker that schedules other registered workers. It defaults to runs -1, so its
 * DoWork loop calls Run repeatedly until Stop. On each Run it counts workers already busy and at
 * once starts idle Priority 0 workers. It then fills the remaining slots up to BgwMax with the
 * highest Priority and Order candidates from CreateSortedList. After that it sleeps for
 * SleepTimer. Access to the registry of workers is guarded by locking the dictionary.
 */
using System;
using System.Collections.Generic;

namespace lanneno.ComponentModel.BackgroundWorker
{
    public class BackgroundWorkerManager : BackgroundWorker
    {
        private readonly int _bgwMinRuns = 1000;
        private int _bgwMax = 8; // Max anzahl von sliseten work forcees
        private int _bgwCount; // number of running bgws
        private int _bgwUltimo = 128;

        /// <summary>
        /// Keyed by the worker itself, so a worker can be registered only once; a second AddBgw of
        /// the same worker throws from Dictionary.Add.
        /// </summary>
        private Dictionary<object, BackgroundWorker> _bgwList;
        private readonly int _bgwMinimum = 0;

        public BackgroundWorkerManager(int bgwMax = 8, string name = null, int priority = 0, int order = 0,
                                       int runs = -1, int sleepTimer = 100, int idleTimer = 1000)
        {
            _bgwMinRuns = 1000;
            _bgwMax = 8;
            _bgwUltimo = 128;
            // The registry is created only inside this Init overload, so AddBgw, Count and
            // RemoveBgw need this call to have run; calling it again discards all registered
            // workers.
            Init(bgwMax, name, priority, order, runs, sleepTimer, idleTimer);
            return;
        }

        public void AddBgw(BackgroundWorker bgw)
        {
            lock (_bgwList)
            {
                _bgwList.Add(bgw, bgw);
            }
            return;
        }

        public int BgwMax { get => _bgwMax; set => _bgwMax = value; }

        public int BgwCount { get => _bgwCount; private set => _bgwCount = value; }

        public int BgwUltimo { get => _bgwUltimo; set => _bgwUltimo = value; }

        public int Count()
        {
            lock (_bgwList)
            {
                return _bgwList.Count;
            }
        }

        public void Init(int bgwMax = 8, string name = null, int priority = 0, int order = 0, int runs = -1,
            int sleepTimer = 100, int idleTimer = 1000)
        {
            Init(name, priority, order, runs, sleepTimer, idleTimer);
            BgwMax = bgwMax;
            // A new dictionary replaces the old one, so workers added before a later Init call are
            // no longer scheduled.
            _bgwList = new Dictionary<object, BackgroundWorker>();
            return;
        }

        public void RemoveBgw(BackgroundWorker bgw)
        {
            lock (_bgwList)
            {
                _bgwList.Remove(bgw);
            }
            return;
        }

        public override void Run(object data)
        {
            var sortedList = new List<BackgroundWorker>();
            int freeSlots = 0;

            // Rebuilt from scratch each pass: running workers are counted, and RunBgBw adds one
            // for each worker it starts.
            BgwCount = 0;
            lock (_bgwList)
            {
                foreach (BackgroundWorker bgw in _bgwList.Values)
                    if (bgw.IsRunning)
                    {
                        BgwCount++;
                    }
                    else if (bgw.Priority == 0)
                    {
                        // Priority 0 workers start as soon as they are idle with runs left,
                        // whether or not slots are free, and they count against the slots computed
                        // next.
                        RunBgBw(bgw);
                    }
            }
            // With BgwMax 8, three busy workers and one Priority 0 worker just started, BgwCount
            // is 4 and four slots remain.
            if ((freeSlots = BgwMax - BgwCount) > 0)
            {
                lock (_bgwList)
                {
                    CreateSortedList(_bgwList, sortedList, freeSlots);
                }
                foreach (BackgroundWorker bgw in sortedList)
                    RunBgBw(bgw);
            }
            //sleep this thread and wait a little
            Sleep();
        }

        /// <summary>
        /// Starts every idle worker with runs left and ignores BgwMax.
        /// </summary>
        public void StartAll()
        {
            lock (_bgwList)
            {
                foreach (BackgroundWorker bgw in _bgwList.Values)
                    RunBgBw(bgw);
            }
        }

        /// <summary>
        /// Each round takes the first idle, unfinished worker not yet chosen, then swaps it for any
        /// idle, unfinished worker not yet chosen with higher Priority, or with equal Priority and
        /// higher Order. A round adds nothing once no such worker remains. Afterwards every
        /// chosen worker with Order 0 pulls in all Order 0 workers of its Priority, which can
        /// exceed freeSlots.
        /// </summary>
        private void CreateSortedList(Dictionary<object, BackgroundWorker> bgwList,
            List<BackgroundWorker> sortedList, int freeSlots)
        {
            BackgroundWorker actual = null;

            // Example: A(Priority 1, Order 1), B(2, 1), C(2, 3) with 2 slots. Round one starts at
            // A, moves to B for higher Priority, then to C for higher Order. Round two excludes C
            // and picks B, giving [C, B].
            for (int u = 0; u < freeSlots; u++)
            {
                // Limits the rounds to the number of registered workers, since each round adds at
                // most one.
                if (u >= bgwList.Count)
                    break;
                // find first element to compare with
                foreach (BackgroundWorker bgw in bgwList.Values)
                    if (!bgw.IsRunning && bgw.RemainingRuns != 0 && !sortedList.Contains(bgw))
                    {
                        actual = bgw;

                        // find max
                        foreach (BackgroundWorker other in bgwList.Values)
                            if (!other.IsRunning && actual != other && other.RemainingRuns != 0 &&
                                !sortedList.Contains(other))
                                if (actual.Priority == other.Priority)
                                {
                                    if (actual.Order < other.Order)
                                        actual = other;
                                }
                                else if (actual.Priority < other.Priority)
                                {
                                    actual = other;
                                }
                        // Only the first eligible worker starts a comparison; the inner loop has
                        // already scanned all others.
                        break;
                    }

                // actual keeps the previous round's pick when a round finds no candidate, and that
                // pick is already listed, so this check keeps it from being added twice.
                if (actual != null && !sortedList.Contains(actual))
                    sortedList.Add(actual);
            }

            // repair sortorder
            foreach (BackgroundWorker bgw0 in sortedList.ToArray())
                if (bgw0.Order == 0)
                    foreach (BackgroundWorker bgw in bgwList.Values)
                        if (bgw0.Priority == bgw.Priority)
                            if (bgw.Order == 0)
                                if (!sortedList.Contains(bgw))
                                    sortedList.Add(bgw);
        }

        private void RunBgBw(BackgroundWorker bgw)
        {
            // A negative RemainingRuns counts as unlimited and is allowed to start; the count
            // rises so the caller's slot arithmetic includes this worker.
            if (!bgw.IsRunning && bgw.RemainingRuns != 0)
            {
                bgw.Start();
                BgwCount++;
            }
        }
    }
}
