using Microsoft.Win32;
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace GARTEZO
{
    public partial class MainMenu : Form
    {
        // Function called when the user clicks on the ExitButton.
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // While the status bar shows, a click only clears and hides it, so exiting takes a
            // second click.
            if (status.Visible == false)
            {
                // The list index is zero-based, so index 0 stores port 1; with nothing selected,
                // -1 gives 0.
                m_intPort = SerPort.SelectedIndex + 1;
                try
                {
                    // Check that this program may read and write the registry.
                    RegistryPermission permission = new RegistryPermission(RegistryPermissionAccess.Read | RegistryPermissionAccess.Write, @"HKEY_CURRENT_USER\Software\0");
                    permission.Demand();

                    // Defines the exact registry path and gets the registry key for that location.
                    string sKey = "Software\\" + "GarvaRio, Inc\\" + m_sAppText + "\\" + "Settings";
                    // CreateSubKey opens the key if it exists and creates it otherwise.
                    RegistryKey rkData = Registry.CurrentUser.CreateSubKey(sKey, true);
                    // set the registry string for the com port
                    rkData.SetValue("ComPort", m_intPort.ToString());
                    rkData.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex.Message);
                }
                // This runs even when saving failed, since the error is only written to the
                // console.
                Close();
            }
            else 
            {
                labelProgress.Text = "";
                status.Visible = false;
            }
        }
    }
}
