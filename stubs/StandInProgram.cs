// Start of the sample with the stand-in control: it does the part of Windows' ActiveX hosting
// that Mono lacks (creating the control and attaching it to the AxPdfview wrapper), then what
// WindowsFormsApplication's Program.Main does.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxPDFVIEWLib;
using WindowsFormsApplication;

namespace Stubs
{
	public static class StandInProgram
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Form1 form = new Form1();
			Host(form);
			Application.Run(form);
		}

		/// <summary>
		/// Hosts the form's AxPdfview as Windows' AxHost would: the stand-in goes where GetOcx()
		/// reads it and the wrapper's own AttachInterfaces takes it; the stand-in then takes the
		/// wrapper's place in the form, since Mono cannot give the wrapper a window.
		/// </summary>
		public static PdfviewStandIn Host(Form1 form)
		{
			AxPdfview wrapper = form.Controls.OfType<AxPdfview>().Single();
			PdfviewStandIn standIn = new PdfviewStandIn();
			typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(wrapper, standIn);
			typeof(AxPdfview).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wrapper, null);
			standIn.Bounds = wrapper.Bounds;
			standIn.TabIndex = wrapper.TabIndex;
			form.Controls.Add(standIn);
			form.Controls.Remove(wrapper);
			return standIn;
		}
	}
}
