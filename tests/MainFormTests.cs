using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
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

        [Test]
        public void About_ShowsAssemblyVersion()
        {
            string shown = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is AboutForm && open.Visible)
                    {
                        timer.Stop();
                        foreach (Control c in open.Controls) shown += c.Text + "\n";
                        ((Button)open.AcceptButton).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Click("cmdAbout");
            timer.Dispose();

            StringAssert.Contains(typeof(AboutForm).Assembly.GetName().Version.ToString(), shown);
        }

        [Test]
        public void Add_RegistersVerbForFilesAndFolders()
        {
            Click("cmdSetResult");

            string command = "\"" + Directory.GetCurrentDirectory() + "\\scan.bat\" \"%1\"";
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
