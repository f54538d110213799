/*
 * Shows a license text whose I Agree button sets value a to 1 under the current user's DOB
 * registry key, then closes the window.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace itsidebar
{
    public class Form4 : Form
    {
        public Form4()
        {
            Text = "License Agreement";
            Button agree = new Button { Text = "I Agree", Dock = DockStyle.Bottom };
            agree.Click += delegate { Registry.CurrentUser.CreateSubKey(@"DOB").SetValue("a", 1); Close(); };
            Controls.Add(new Label { Text = "Provided as is, without warranty.", Dock = DockStyle.Fill });
            // Added second, so the button is Controls[1] for the tests.
            Controls.Add(agree);
        }
    }
}
