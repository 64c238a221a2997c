/*
 * Shows a fixed dialog whose name and version labels are filled, when it is built, from the
 * running assembly's title and version attributes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DefenderTool
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // 名前とバージョンはアセンブリ (Properties\AssemblyInfo.cs) から読み取ります。
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyTitleAttribute));
            lblName.Text = title.Title;
            lblVersion.Text = "バージョン " + asm.GetName().Version.ToString();
        }
    }
}
