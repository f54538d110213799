/*
 * Chooses the startup window from per-user registry state: Form4 runs unless the HKCU key DOB
 * holds an int "a" equal to 1, then Form2 runs unless the HKCU key FTMAtt holds an int "b", and
 * Form1 runs otherwise.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Text;                                  // StringBuilder


using System.Drawing.Imaging;

using System.Management;


namespace itsidebar
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // These calls must come before any form is created; setting text rendering after a
            // window exists throws.
            Application.SetCompatibleTextRenderingDefault(false);


            if (!IsEula()) Application.Run(new Form4());

            else if (!ftm()) Application.Run(new Form2());

            else Application.Run(new Form1());

        }


        private static bool IsEula()
        {
            bool result;

            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"DOB");
                // A missing key leaves rk null and a missing or non-int value fails the cast; both
                // throw, so the catch returns false.
                int value = (int)rk.GetValue("a");
                if (value != 1)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }

            catch
            {
                result = false;
            }

            return result;
            
        }

        private static bool ftm()
        {
            bool result;

            try
            {
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"FTMAtt");
                // Only the cast matters: any int, even 0, gives true.
                int value = (int)rk.GetValue("b");

                result = true;
            }

            catch
            {
                result = false;
            }

            return result;
        }
    }
}
