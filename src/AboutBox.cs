using System;
using System.Reflection;
using System.Windows.Forms;

namespace BuzzBox
{
	///
	/// Shows the product, version, copyright and company of this assembly.
	///
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();

			Assembly assembly = typeof(AboutBox).Assembly;
			lblProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
			lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
			lblCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
			lblCompany.Text = ((AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))).Company;
		}
	}
}
