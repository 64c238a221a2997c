/*
 * Adds or removes an Explorer right-click entry, for both files and folders, that runs scan.bat
 * from the program's own folder on the selected path. MainForm_Load records that folder and exits
 * on Windows versions up to 6.1. The add and remove handlers then write or delete the same two key
 * pairs under HKEY_CLASSES_ROOT. The other buttons open the help page, show the about dialog or
 * exit.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace DefenderTool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set once in MainForm_Load to the folder of the exe; the registry command and the help
        /// page path are both built from it, so scan.bat and DefenderTool.htm must sit beside the
        /// exe.
        /// </summary>
        private string exedir;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // StartupPath is the folder of the running exe with no trailing backslash, which is
            // why the paths built from exedir below add one.
            exedir = Application.StartupPath;

            OperatingSystem os = System.Environment.OSVersion;
            // Folds the version into one number, with the minor part as tenths. Windows 7 reports
            // 6.1, gives 6.1 and is refused, while 6.2 gives 6.2 and passes the check.
            double vernum = os.Version.Major + (os.Version.Minor / 10.0);
            if (vernum <= 6.1)
            {
                MessageBox.Show("このプログラムはWindows8以上でないと動作しません\r\n\r\nプログラムを終了します");
                Application.Exit();
            }
        }

        private void cmdSet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 右クリックメニューにWindows Defenderがスキャンする項目を追加します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSetResult_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey root;
            Microsoft.Win32.RegistryKey subkey;

            //HKEY_CLASSES_ROOT\*\shell\WindowsDefender
            try
            {
                // Only this first key creation is guarded. If HKEY_CLASSES_ROOT refuses the write,
                // the message is shown and the method returns before any value has been written.
                root = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"*\shell\WindowsDefender");
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                // HKEY_CLASSES_ROOT can only be written with administrator rights.
                MessageBox.Show("右クリックメニューに追加できません\r\n\r\n管理者として実行してください");
                return;
            }
            if (root != null)
            {
                // MUIVerb supplies the menu text and Icon the image shown beside it. The same pair
                // is written again for the folder entry below.
                root.SetValue("MUIVerb", "Windows Defenderでスキャンします...");
                root.SetValue("Icon", @"%ProgramFiles%\Windows Defender\EppManifest.dll");
                root.Close();
            }

            //HKEY_CLASSES_ROOT\*\shell\WindowsDefender\Command
            subkey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"*\shell\WindowsDefender\Command");
            if (subkey != null)
            {
                // With exedir C:\Tools this yields "C:\Tools\scan.bat" "%1". The shell replaces %1
                // with the clicked item's path, and the quotes keep paths with spaces together as
                // single arguments.
                string setval = "\"" + exedir + "\\scan.bat\" \"%1\"";
                // A null name sets the key's default value, which is the command line Explorer
                // runs when the menu entry is chosen.
                subkey.SetValue(null, setval);
                subkey.Close();
            }

            //HKEY_CLASSES_ROOT\Directory\shell\WindowsDefender
            root = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"Directory\shell\WindowsDefender");
            if (root != null)
            {
                root.SetValue("MUIVerb", "Windows Defenderでスキャンします...");
                root.SetValue("Icon", @"%ProgramFiles%\Windows Defender\EppManifest.dll");
                root.Close();
            }

            //HKEY_CLASSES_ROOT\Directory\shell\WindowsDefender\Command
            subkey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"Directory\shell\WindowsDefender\Command");
            if (subkey != null)
            {
                string setval = "\"" + exedir + "\\scan.bat\" \"%1\"";
                subkey.SetValue(null, setval);
                subkey.Close();
            }
        }


        /// <summary>
        /// Windows Defenderがスキャンする右クリックメニューを削除する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdBack_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey root;
            //HKEY_CLASSES_ROOT\*\shell\WindowsDefender\Command
            root = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"*\shell\WindowsDefender", true);
            if (root != null)
            {
                try
                {
                    // Command is removed before its parent because DeleteSubKey throws while a key
                    // still has subkeys. The empty catch lets the method continue when a key is
                    // already gone or cannot be deleted, so a second run simply finds nothing to
                    // remove.
                    root.DeleteSubKey(@"Command");
                }
                catch { }
                root.Close();
            }

            //HKEY_CLASSES_ROOT\*\shell\WindowsDefender
            root = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"*\shell", true);
            if (root != null)
            {
                try
                {
                    root.DeleteSubKey(@"WindowsDefender");
                }
                catch { }
                root.Close();
            }

            //HKEY_CLASSES_ROOT\Directory\shell\WindowsDefender\Command
            root = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell\WindowsDefender", true);
            if (root != null)
            {
                try
                {
                    root.DeleteSubKey(@"Command");
                }
                catch { }
                root.Close();
            }

            //HKEY_CLASSES_ROOT\Directory\shell\WindowsDefender
            root = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell", true);
            if (root != null)
            {
                try
                {
                    root.DeleteSubKey(@"WindowsDefender");
                }
                catch { }
                root.Close();
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            string fname = exedir + @"\DefenderTool.htm";
            try
            {
                // Process.Start with a file path opens the page in the program associated with
                // .htm. A missing file or a missing association raises a Win32Exception, whose
                // message is shown instead.
                System.Diagnostics.Process.Start(fname);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cmdAbout_Click(object sender, EventArgs e)
        {
            AboutForm f = new AboutForm();
            // ShowDialog blocks this form until the about window is closed.
            f.ShowDialog();
        }
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms and ends the message loop.
            Application.Exit();
        }
    }
}
