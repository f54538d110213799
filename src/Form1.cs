/*
 * Shows a topmost window with the machine name, user name and OS version along the primary
 * screen's right edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace itsidebar
{
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "itsidebar";
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            StartPosition = FormStartPosition.Manual;
            // Right 1920 gives X 1720, so the 200-pixel window ends at the working area's right
            // edge.
            Bounds = new Rectangle(area.Right - 200, area.Top, 200, area.Height);
            TopMost = true;
            Controls.Add(new Label { Text = "Computer: " + Environment.MachineName + "\nUser: " + Environment.UserName + "\nOS: " + Environment.OSVersion, Dock = DockStyle.Fill });
        }
    }
}
