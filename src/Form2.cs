/*
 * Shows a welcome message and, when the window loads, sets value b to 1 under the current user's
 * FTMAtt registry key.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace itsidebar
{
    public class Form2 : Form
    {
        public Form2()
        {
            Text = "Welcome";
            Controls.Add(new Label { Text = "The sidebar, showing this computer, user and OS, opens from the next start.", Dock = DockStyle.Fill });
            Load += delegate { Registry.CurrentUser.CreateSubKey(@"FTMAtt").SetValue("b", 1); };
        }
    }
}
