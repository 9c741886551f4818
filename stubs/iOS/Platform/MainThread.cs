// Stand-in for the iPhone's main thread (the iPhone cannot run here): a queue of work run in
// order on the thread that called UIApplication.Main, which is also its SynchronizationContext,
// so awaits in UI code come back to it as they do on the phone.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Xamarin.Forms.Platform.iOS
{
    public sealed class MainThread : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback callback, object state)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
        Thread _thread;

        public static MainThread Current { get; private set; }

        public bool IsCurrentThread => Thread.CurrentThread == _thread;

        internal static MainThread Start() => Current = new MainThread();

        public override void Post(SendOrPostCallback d, object state)
        {
            if (!_queue.IsAddingCompleted)
                _queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrentThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(s => { try { d(s); } finally { done.Set(); } }, state);
                done.Wait();
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        internal void Run()
        {
            _thread = Thread.CurrentThread;
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(this);
            try
            {
                foreach (var (callback, state) in _queue.GetConsumingEnumerable())
                {
                    try
                    {
                        callback(state);
                    }
                    catch (Exception ex)
                    {
                        StandInRenderer.WriteLine("UNHANDLED: " + ex);
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        public void Quit() => _queue.CompleteAdding();
    }
}
