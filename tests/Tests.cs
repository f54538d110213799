/*
 * Drives the three forms from a cleared registry, checking through private static methods of
 * itsidebar.Program, found by reflection, that each flag is unset before its form acts and set
 * after; the exit code is the failure count.
 */
using Microsoft.Win32;
using System;
using System.Reflection;
using System.Windows.Forms;
using itsidebar;

static class Tests
{
    static int passed, failed;

    static void Check(bool ok, string name)
    {
        if (ok) passed++;
        else failed++;
        if (!ok) Console.WriteLine("FAIL: " + name);
    }

    static bool Program(string check)
    {
        return (bool)Type.GetType("itsidebar.Program, itsidebar").GetMethod(check, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    static int Main()
    {
        // With false, an absent key raises no exception, so every run starts with both flags
        // unset.
        Registry.CurrentUser.DeleteSubKeyTree("DOB", false);
        Registry.CurrentUser.DeleteSubKeyTree("FTMAtt", false);
        Form4 agreement = new Form4();
        agreement.Show();
        Check(!Program("IsEula"), "unanswered agreement");
        ((Button)agreement.Controls[1]).PerformClick();
        // Close on a shown modeless form disposes it, which IsDisposed confirms.
        Check(Program("IsEula") && agreement.IsDisposed, "I Agree");
        Check(!Program("ftm"), "ftm before Form2");
        new Form2().Show();
        Check(Program("ftm"), "Form2");
        Form1 sidebar = new Form1();
        sidebar.Show();
        Check(sidebar.Controls[0].Text.Contains(Environment.MachineName), "sidebar");
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed;
    }
}
