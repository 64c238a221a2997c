using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Unix.Native;
using NUnit.Framework;

namespace DefenderTool.Tests
{
    // Run with MONO_REGISTRY_PATH set to a fresh folder, so HKEY_CLASSES_ROOT is a scratch one.
    [TestFixture]
    public class MainFormTests
    {
        static readonly string[] VerbKeys = { @"*\shell\WindowsDefender", @"Directory\shell\WindowsDefender" };

        MainForm form;

        [SetUp]
        public void ShowForm()
        {
            // Started from another folder than the exe's, as from a shortcut or a console.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            form = new MainForm();
            form.Show();
        }

        [TearDown]
        public void CloseForm()
        {
            form.Dispose();
        }

        void Click(string button)
        {
            ((Button)typeof(MainForm).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        // Clicks a button that shows a modal dialog, and closes the dialog with its OK button once
        // it is shown; returns the captions it showed, or null if none was shown.
        string ClickAndCloseDialog(string button)
        {
            string shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && open.Visible)
                    {
                        timer.Stop();
                        shown = "";
                        foreach (Control c in open.Controls) shown += c.Text + "\n";
                        ((Button)open.AcceptButton).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Click(button);
            timer.Dispose();
            return shown;
        }

        [Test]
        public void About_ShowsAssemblyVersion()
        {
            StringAssert.Contains(typeof(AboutForm).Assembly.GetName().Version.ToString(), ClickAndCloseDialog("cmdAbout"));
        }

        [Test]
        public void Add_RegistersVerbForFilesAndFolders()
        {
            Click("cmdSetResult");

            string command = "\"" + Application.StartupPath + "\\scan.bat\" \"%1\"";
            foreach (string name in VerbKeys)
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(name))
                {
                    Assert.IsNotNull(key, name);
                    Assert.AreEqual("Windows Defenderでスキャンします...", key.GetValue("MUIVerb"));
                    Assert.AreEqual(@"%ProgramFiles%\Windows Defender\EppManifest.dll", key.GetValue("Icon"));
                }
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(name + @"\Command"))
                {
                    Assert.AreEqual(command, key.GetValue(null));
                }
            }
        }

        [Test]
        public void Add_WithoutAdministratorRights_ShowsMessage()
        {
            Click("cmdBack");
            // As another user than root, Mono's registry can't be written, as Windows' without
            // administrator rights.
            Assume.That(Syscall.seteuid(65534), Is.EqualTo(0));
            try
            {
                Assert.IsNotNull(ClickAndCloseDialog("cmdSetResult"));
            }
            finally
            {
                Syscall.seteuid(0);
            }
            Assert.IsNull(Registry.ClassesRoot.OpenSubKey(VerbKeys[0]));
        }

        [Test]
        public void Remove_DeletesVerbAndIgnoresMissingKeys()
        {
            Click("cmdSetResult");
            Click("cmdBack");
            foreach (string name in VerbKeys)
            {
                Assert.IsNull(Registry.ClassesRoot.OpenSubKey(name), name);
            }

            Click("cmdBack");
        }

        // Application.Exit makes every later ShowDialog return at once: NUnit runs tests in name
        // order, so this one must sort last.
        [Test]
        public void Zz_Exit_ClosesWindow()
        {
            Click("cmdExit");
            Assert.IsFalse(form.Visible);
        }
    }
}
