/*
 * Runs MemoryManager.Optimize in two ways. After Start, a WinForms timer optimizes every 60
 * seconds until Stop. After OptimizeOnAppDeactivate, losing application focus arms a 60-second
 * DelayTask, and regaining focus cancels it. With the second path, only an application left
 * inactive for a full minute is optimized.
 */
using System;
using System.Windows.Forms;
using System.Runtime;
using GalroNix.Framework;
using GalroNix.Framework.Diagnostics;


namespace GalroNix.Windows
{
    public class SystemResourceTweaker : DefaultObject<SystemResourceTweaker>
    {

        protected Timer timer;
        public SystemResourceTweaker()
        {
            timer = new Timer();            
            timer.Interval = 60000;
            timer.Tick += new EventHandler(timer_Tick);

            delayOptimize = new DelayTask();
            delayOptimize.Action = MemoryManager.Optimize;
            // A thread timer is assigned here, so Start never falls back to the UI timer that
            // DelayTask creates on its own.
            delayOptimize.Timer = TimeService.ThreadTimer();
            delayOptimize.Delay = 60000;
        }
        public void Start()
        {
            timer.Start();
        }
        public void Stop()
        {
            timer.Stop();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            MinimizeSystemResource();
        }
        public static void MinimizeSystemResource()
        {
            MemoryManager.Optimize();
        }

        private bool activateInstalled = false;
        public void OptimizeOnAppDeactivate()
        {
            if (activateInstalled)
            {
                return;
            }
            // The flag prevents a second call from subscribing the activation handlers again.
            activateInstalled = true;
            ApplicationService.Deactivated += new EventHandler(ApplicationService_Deactivated);
            ApplicationService.Activated += new EventHandler(ApplicationService_Activated);
        }

        void ApplicationService_Activated(object sender, EventArgs e)
        {
            StopDelayOptimize();
        }

        void ApplicationService_Deactivated(object sender, EventArgs e)
        {
            StartDelayOptimize();
        }


        private DelayTask delayOptimize = new DelayTask();
        public void StartDelayOptimize()
        {
            // Passing true restarts the minute on each deactivation instead of keeping an earlier
            // countdown.
            delayOptimize.Start(true);
        }
        public void StopDelayOptimize()
        {
            delayOptimize.Cancel();
        }
    }
}
