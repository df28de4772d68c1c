using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxPDFVIEWLib;
using Stubs;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using WindowsFormsApplication;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// One test a job of the sample window, with Form1 joined to the stand-in control the way the
	/// stand-in's start joins it.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Collects each temporary PDF path that TempPdf writes, so Dispose can delete it.
		/// </summary>
		private readonly List<string> files = new List<string>();
		private readonly Form1 form = new Form1();
		private readonly AxPdfview wrapper;
		private readonly PdfviewStandIn standIn;

		public Form1Tests()
		{
			// The wrapper must be found before Host runs, because Host removes it from
			// form.Controls and this Single call would then throw.
			wrapper = form.Controls.OfType<AxPdfview>().Single();
			standIn = StandInProgram.Host(form);
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			files.ForEach(File.Delete);
		}

		/// <summary>
		/// Writes an A4 PDF with one page a text.
		/// </summary>
		private string Pdf(params string[] pageTexts)
		{
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			var font = builder.AddStandard14Font(Standard14Font.Helvetica);
			foreach (string text in pageTexts)
				builder.AddPage(PageSize.A4).AddText(text, 12, new PdfPoint(25, 700), font);
			return TempPdf(builder.Build());
		}

		private string TempPdf(byte[] content)
		{
			// A new Guid gives each test file its own name in the shared temp folder.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
			File.WriteAllBytes(path, content);
			files.Add(path);
			return path;
		}

		private void OpenThreePages()
		{
			Assert.True(wrapper.OpenPDF(Pdf("first page", "an apple here", "another apple there"), "", ""));
		}

		private void Click(string button)
		{
			((Button)form.Controls[button]).PerformClick();
		}

		/// <summary>
		/// Clicks Open and, from inside the dialog's modal loop, types the file name into the
		/// dialog and presses its Open or Cancel button.
		/// </summary>
		private void ClickOpen(string fileName, string dialogButton)
		{
			// A WinForms Timer ticks on the UI thread. The tick runs inside the open dialog's
			// modal loop while Click("Open") is still blocked, and it polls every 100 ms until a
			// second form appears.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if (dialog == null)
					return;
				// Stopping before the dialog is driven keeps a later tick from touching it again.
				timer.Stop();
				Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
				// The file name box is taken as the ComboBox whose top edge lies nearest the "File
				// name:" label.
				dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = fileName;
				dialog.Controls.OfType<Button>().Single(b => b.Text == dialogButton).PerformClick();
			};
			timer.Start();
			Click("Open");
			// Click returns only after the dialog has closed, so the timer is no longer needed.
			timer.Dispose();
		}

		private string ShownLine(string start)
		{
			// Splits on Environment.NewLine, as ShowStatus joins its lines. Single throws if no
			// line, or more than one line, starts with the prefix.
			return standIn.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Single(l => l.StartsWith(start));
		}

		[Fact]
		public void StartPutsTheStandInInTheViewersPlace()
		{
			// Host adds one control and removes one, so the count stays at what Form1 built.
			Assert.Equal(16, form.Controls.Count);
			Assert.DoesNotContain(wrapper, form.Controls.Cast<Control>());
			Assert.Same(form, standIn.Parent);
			Assert.Equal(wrapper.Bounds, standIn.Bounds);
			Assert.True(standIn.Visible);
		}

		[Fact]
		public void OpenShowsThePickedFileAndCancelLeavesTheView()
		{
			string path = Pdf("one", "two", "three");
			ClickOpen(path, "Open");
			Assert.Equal(1, wrapper.GetCurrentPage());
			Assert.Equal(3, wrapper.GetPageTotalCount());

			Click("NextPage");
			string shown = standIn.Text;
			ClickOpen(path, "Cancel");
			Assert.Equal(shown, standIn.Text);

			// This file is not a PDF that can be parsed. OpenPDF fails, and the page shown before
			// must stay as it was.
			ClickOpen(TempPdf(new byte[] { 110, 111 }), "Open");
			Assert.Equal(shown, standIn.Text);
		}

		[Fact]
		public void NextNextPreviousLeavesPageTwo()
		{
			OpenThreePages();
			Click("NextPage");
			Click("NextPage");
			Click("PreviousPage");
			Assert.Equal(2, wrapper.GetCurrentPage());
			Assert.Equal("Page 2 of 3", ShownLine("Page "));
		}

		[Fact]
		public void ZoomButtonsSetTheZoom()
		{
			OpenThreePages();
			Click("ActualSize");
			Assert.Equal(100, wrapper.GetCurrentZoom());
			Click("ZoomIn");
			// ZoomIn multiplies by 1.25, so 100 becomes 125; ZoomOut divides by 1.25, which brings
			// it back to 100.
			Assert.Equal(125, wrapper.GetCurrentZoom());
			Click("ZoomOut");
			Assert.Equal(100, wrapper.GetCurrentZoom());

			// An A4 page is 595 by 842 points; at 100% a point takes 96/72 pixels.
			float width = 595 * 96f / 72, height = 842 * 96f / 72;
			Click("FitPage");
			// The last argument compares the floats to 3 decimal places.
			Assert.Equal(100 * Math.Min(standIn.ClientSize.Width / width, standIn.ClientSize.Height / height), wrapper.GetCurrentZoom(), 3);
			Click("FitWidth");
			Assert.Equal(100 * standIn.ClientSize.Width / width, wrapper.GetCurrentZoom(), 3);
		}

		[Fact]
		public void ViewModeCyclesThroughTheFourModes()
		{
			OpenThreePages();
			// The first click shows "single page", and the fifth comes back to it, which proves
			// the four modes form a cycle.
			foreach (string mode in new[] { "single page", "facing", "continuous", "continuous facing", "single page" })
			{
				Click("ViewMode");
				Assert.Equal("View mode: " + mode, ShownLine("View mode: "));
			}
		}

		[Fact]
		public void RotateRightThenLeftTwiceLeaves270()
		{
			OpenThreePages();
			Click("RotateRight");
			Click("RotateLeft");
			Click("RotateLeft");
			// 0 + 90 = 90, then (90 + 270) % 360 = 0, then 0 + 270 = 270.
			Assert.Equal("Rotation 270 degrees", ShownLine("Rotation "));
		}

		[Fact]
		public void SearchFindsTheBoxTextAndSearchNextTheNextOne()
		{
			OpenThreePages();
			form.Controls["SearchString"].Text = "Apple";
			Click("Search");
			// "Apple" matches the lowercase "apple" because the search ignores case. Page 1 has no
			// match, so the search lands on page 2, and SearchNext continues past that match to
			// page 3.
			Assert.Equal(2, wrapper.GetCurrentPage());
			Click("SearchNext");
			Assert.Equal(3, wrapper.GetCurrentPage());

			string shown = standIn.Text;
			form.Controls["SearchString"].Text = "";
			// With empty search text FindNextText returns at once, so the status must not change.
			Click("Search");
			Assert.Equal(shown, standIn.Text);
		}

		[Fact]
		public void WrapperWithNoControlThrowsNamingTheMethod()
		{
			// This wrapper was never passed through Host, so it has no control behind it and any
			// call throws.
			AxPdfview unattached = new AxPdfview();
			var e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.ViewNextPage());
			Assert.Contains("ViewNextPage", e.ToString());
		}
	}
}
