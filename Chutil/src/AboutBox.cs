using System;
using System.Reflection;
using System.Windows.Forms;

namespace Chutil {
    /// <summary>
    /// バージョン情報: shows the values of the assembly's attributes.
    /// </summary>
    public partial class AboutBox : Form {
        public AboutBox() {
            InitializeComponent();
            // InitializeComponent must run first, because the labels it creates are still null
            // until then.
            Assembly assembly = typeof(AboutBox).Assembly;
            this.Text = "バージョン情報 - " + GetAttribute<AssemblyTitleAttribute>(assembly).Title;
            this.labelProductName.Text = GetAttribute<AssemblyProductAttribute>(assembly).Product;
            this.labelVersion.Text = "バージョン " + assembly.GetName().Version.ToString();
            this.labelCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(assembly).Copyright;
            this.labelCompanyName.Text = GetAttribute<AssemblyCompanyAttribute>(assembly).Company;
            this.textBoxDescription.Text = GetAttribute<AssemblyDescriptionAttribute>(assembly).Description;
        }

        /// <summary>
        /// Returns the attribute of type T declared on the assembly, or null when none is present.
        /// </summary>
        private static T GetAttribute<T>(Assembly assembly) where T : Attribute {
            return (T)Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
