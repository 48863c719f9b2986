/*
 * Registers the service with Windows at install time. The RunInstaller attribute lets installer
 * tools find this class, which adds two installers to Installers: one that runs the service
 * process as LocalSystem, and one that names the service JhkRDService and starts it automatically.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace RD_Biometric_Service
{
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private ServiceProcessInstaller serviceProcessInstaller1;
        private ServiceInstaller JhkRDService;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Components is never assigned here, so this check keeps Dispose from touching a
                // null container.
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new ServiceProcessInstaller();
            this.JhkRDService = new ServiceInstaller();
            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            // 
            // JhkRDService
            // 
            this.JhkRDService.ServiceName = "JhkRDService";
            this.JhkRDService.StartType = ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            //
            this.Installers.AddRange(new Installer[]{
                this.serviceProcessInstaller1, 
                this.JhkRDService});
        }

        #endregion
    }
}
