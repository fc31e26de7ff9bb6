/*
 * Registers the program as a Windows service with the installer framework. The RunInstaller
 * attribute lets installation tools find this class, and its constructor builds a process
 * installer and a service installer and adds both to Installers.
 */
namespace AFSService
{
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.ServiceProcess;

    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {


        private ServiceProcessInstaller AFSProcessInstaller;

        private System.ServiceProcess.ServiceInstaller AFSServiceInstaller;

        private Container components;

        public ProjectInstaller()
        {

            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The service runs as LocalSystem and starts automatically. Its name is the same string
        /// that AFSSyncService assigns to its own ServiceName.
        /// </summary>
        private void InitializeComponent()
        {
            
            this.AFSProcessInstaller = new ServiceProcessInstaller();
            this.AFSServiceInstaller = new System.ServiceProcess.ServiceInstaller();


            this.AFSProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.AFSProcessInstaller.Password = null;
            this.AFSProcessInstaller.Username = null;


            this.AFSServiceInstaller.ServiceName = "Renlaza File Server Synchronization Service";
            this.AFSServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.Installers.AddRange(new System.Configuration.Install.Installer[]
                                                  {
                                                      this.AFSProcessInstaller,
                                                      this.AFSServiceInstaller
                                                  });
        }
    }
}
