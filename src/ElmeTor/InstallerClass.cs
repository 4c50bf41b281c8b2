/*
 * Grants the built-in Authenticated Users group read-and-execute access on the folder holding this
 * installer's assembly, during both the install and commit phases. Install and Commit each build
 * the same inheritable allow rule, add it to the folder's existing access list and write the list
 * back, then call the base phase. Rollback and the two commit event handlers add no behaviour of
 * their own. Dispose releases the components container only when it is non-null.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ElmeTor
{
    // Class to Add Permission while installing the app.
    [RunInstaller(true)]
    public class InstallerClass : Installer
    {
        private System.ComponentModel.IContainer components = null;
        public InstallerClass()
        {
            Committed += new InstallEventHandler(MyInstaller_Committed);
            Committing += new InstallEventHandler(MyInstaller_Committing);
        }

        private void MyInstaller_Committing(object sender, InstallEventArgs e)
        {
        }

        private void MyInstaller_Committed(object sender, InstallEventArgs e)
        {
        }

        public override void Install(IDictionary savedState)
        {
            // The target folder is the directory of the executing assembly's file location.
            string installationFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            SecurityIdentifier authenticatedUsers = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            // ContainerInherit plus ObjectInherit with PropagationFlags.None makes the rule reach
            // the folder itself and every subfolder and file below it.
            FileSystemAccessRule rule = new FileSystemAccessRule(authenticatedUsers, FileSystemRights.ReadAndExecute,
            InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None,
            AccessControlType.Allow);
            // When the path is null or empty or the folder does not exist, the permission step is
            // skipped and the base phase still runs.
            if (!string.IsNullOrEmpty(installationFolder) && System.IO.Directory.Exists(installationFolder))
            {
                // Read-modify-write: the current access list is read, the rule is added to the
                // existing entries, and SetAccessControl writes the whole list back.
                DirectorySecurity dirSecurity = System.IO.Directory.GetAccessControl(installationFolder);
                dirSecurity.AddAccessRule(rule);
                System.IO.Directory.SetAccessControl(installationFolder, dirSecurity);
            }

            // The base phase runs only after the access change, so an exception from the access
            // calls propagates before base.Install is reached.
            base.Install(savedState);
        }

        public override void Commit(IDictionary savedState)
        {
            // Commit repeats exactly the steps of Install on the same folder, with the same rule
            // and the same existence check.
            string installationFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            SecurityIdentifier authenticatedUsers = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
            FileSystemAccessRule rule = new FileSystemAccessRule(authenticatedUsers, FileSystemRights.ReadAndExecute,
            InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.None,
            AccessControlType.Allow);
            if (!string.IsNullOrEmpty(installationFolder) && System.IO.Directory.Exists(installationFolder))
            {
                DirectorySecurity dirSecurity = System.IO.Directory.GetAccessControl(installationFolder);
                dirSecurity.AddAccessRule(rule);
                System.IO.Directory.SetAccessControl(installationFolder, dirSecurity);
            }
            base.Commit(savedState);
        }

        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, when disposing is true.
            if (disposing && components != null)
            {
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
