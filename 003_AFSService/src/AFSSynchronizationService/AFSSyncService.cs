/*
 * Hosts the synchronization library as a Windows service. OnStart only starts a timer, and the
 * library's OnStart runs later on the timer's thread, so service start returns quickly. OnStop
 * passes straight through to the library's OnStop.
 */
namespace AFSSynchronizationService
{
    using System;
    using System.ComponentModel;
    using System.ServiceProcess;
    using System.Timers;
    using System.Data.SqlClient;
    using AFSSyncLibrary;

    public partial class AFSSyncService : ServiceBase
    {
        private System.ComponentModel.Container components;

        private System.Timers.Timer startTimer;

        private Sync SyncLibrary;

        /// <summary>
        /// Creates the timer on first access. Because the constructor touches it first, Start later
        /// runs the same instance that has the interval and handler set.
        /// </summary>
        private System.Timers.Timer StartTimer
        {
            get
            {
                if (this.startTimer == null)
                {
                    this.startTimer = new Timer();
                }

                return this.startTimer;
            }
        }

        public AFSSyncService()
        {
            this.SyncLibrary = new Sync();
            this.InitializeComponent();
            // The interval is in milliseconds, so the library starts about one second after
            // OnStart returns.
            this.StartTimer.Interval = 1000;
            this.StartTimer.Elapsed += this.OnExecutionTimer;
        }

        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new AFSSyncService() });
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "Renlaza File Server Synchronization Service";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnStart(string[] args)
        {
            this.Start();
        }

        protected override void OnStop()
        {
            this.SyncLibrary.OnStop();
        }

        internal void Start()
        {
            this.StartTimer.Start();
        }

        private void OnExecutionTimer(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires only once, and the library's OnStart is not
            // called again every second.
            this.StartTimer.Stop();
            this.SyncLibrary.OnStart(null);
        }
    }
}
