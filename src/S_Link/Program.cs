/*
 * Starts the Windows Forms app. A second instance is refused unless the ReStart setting marks this
 * launch as a restart. A fresh start shows a splash, then MainForm is created and shown and the
 * app looks for the device's serial port. If none is found, polling starts with a notice. Finally
 * the message loop runs on the form.
 */
using System;
using System.Windows.Forms;



namespace S_Link
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            bool IsRestart = S_Link.Properties.Settings.Default.ReStart;
            // The flag is reset in memory right after being read, so only the launch that finds it
            // set skips the checks below.
            S_Link.Properties.Settings.Default.ReStart = false;

            // Start Duplexation Check
            if ( ( IsRestart == false) && (System.Diagnostics.Process.GetProcessesByName(
                System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1))
            {
                // すでに起動している場合は終了
                MessageBox.Show(S_Link.Properties.Resources.PrevInstance, S_Link.Properties.Resources.Warning,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The process list includes this one, so a count above one means another copy is
                // running.
                return;
            }


            if (IsRestart == false)
            {
                SplashForm.ShowSplash(null);
                // Blocks the UI thread so the splash stays up for at least 1.5 seconds.
                System.Threading.Thread.Sleep(1500);
            }
            

            MainForm f = new MainForm();

            f.Show();
            if (IsRestart == false)
            {
                SplashForm.CloseSplash();
            }

            f.Activate();
            f.Refresh();
           
            // Find Sydazo USB
            if (f.GetSydazoCommPort() == false)
            {
                if (IsRestart == false)
                {
                    // Polling and the notice happen only on a fresh start. A restart with no port
                    // found goes straight on.
                    f.StartPolling();
                    MessageBox.Show(
                        S_Link.Properties.Resources.MessageBox1,
                        S_Link.Properties.Resources.MessageBox1Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly);
                }
            }
            // Found: Connect is enabled. Not found: the MessageBox2 box stays up while polling.
            f.FindUSBFunctions();

            
            f.TopMost = true;
            Application.DoEvents();
            // Briefly making the form topmost brings it in front of other windows. Turning it off
            // again stops it from staying above them.
            f.TopMost = false;

            Application.Run(f);

        }
    }
}
