using System;
#region Using directives

using System.ComponentModel;
using System.Configuration.Install;


#endregion

namespace ValdeVan
{
    /// <summary>
    /// Summary description for Installer.
    /// </summary>
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Installer()
            : base()
        {
            InitializeComponent();
            // Attach the 'AfterInstall' event.
            AfterInstall += new InstallEventHandler(Installer_AfterInstall);
        }
		
		void Installer_AfterInstall(object sender, InstallEventArgs e)
		{
			// Launch the USB driver installer
			string assemblypath = Context.Parameters["assemblypath"];
			// Keeps the folder part of the installed assembly path, so the driver installers must
			// sit beside it: "C:\App\ValdeVan.exe" gives "C:\App". A path with no backslash makes
			// Substring throw.
			string endpath = assemblypath.Substring(0,assemblypath.LastIndexOf("\\"));
			
			// Checks the operating system's bitness, not this process's, so a 32-bit setup on
			// 64-bit Windows still starts the x64 driver installer.
			if(Environment.Is64BitOperatingSystem)
				System.Diagnostics.Process.Start(endpath + "\\CP210xVCPInstaller_x64.exe");
			else
				System.Diagnostics.Process.Start(endpath + "\\CP210xVCPInstaller_x86.exe");
		}

		/// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			if( disposing )
            {
				if(components != null)
                {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
		
		/// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
