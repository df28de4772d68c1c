// Stand-in for the PDF viewer ActiveX control (CLSID 433268D7-2CD4-43E6-AA24-2188672E7252), a
// Windows-only native control that Mono cannot host. It reads PDF files with PdfPig and does
// for real what Form1 calls; it paints a plain status in place of the pages. Every member that
// the sample does not call throws NotSupportedException.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Exceptions;

namespace Stubs
{
	public class PdfviewStandIn : Control, PDFVIEWLib._DPdfview
	{
		/// <summary>
		/// Pixels per PDF point at 100% zoom.
		/// </summary>
		private const float PixelsPerPoint = 96f / 72f;
		private const float ZoomStep = 1.25f;

		private PdfDocument document;
		private string fileName;
		private int currentPage;
		private float zoom = 100;
		private int rotation;
		private string viewMode = "single page";
		private string findText;
		/// <summary>
		/// Where the next search starts: a page and an index in that page's text.
		/// </summary>
		private int findPage;
		private int findIndex;
		private string searchResult;

		public PdfviewStandIn()
		{
			ShowStatus();
		}

		public bool OpenPDF(string lpszPDFFile, string lpszUserPwd, string lpszOwnerPwd)
		{
			ParsingOptions options = new ParsingOptions();
			foreach (string password in new[] { lpszUserPwd, lpszOwnerPwd })
			{
				if (!string.IsNullOrEmpty(password))
					options.Passwords.Add(password);
			}
			PdfDocument opened;
			try
			{
				opened = PdfDocument.Open(lpszPDFFile, options);
			}
			// PdfPig reports a missing file with InvalidOperationException.
			catch (Exception e) when (e is InvalidOperationException || e is IOException || e is UnauthorizedAccessException || e is PdfDocumentFormatException || e is PdfDocumentEncryptedException)
			{
				return false;
			}
			if (document != null)
				document.Dispose();
			document = opened;
			fileName = Path.GetFileName(lpszPDFFile);
			currentPage = findPage = 1;
			findIndex = 0;
			zoom = 100;
			rotation = 0;
			searchResult = null;
			ShowStatus();
			return true;
		}

		public void ViewNextPage()
		{
			if (document != null && currentPage < document.NumberOfPages)
				currentPage++;
			ShowStatus();
		}

		public void ViewPreviousPage()
		{
			if (currentPage > 1)
				currentPage--;
			ShowStatus();
		}

		public void ZoomActualPage()
		{
			SetZoom(100);
		}

		public void ZoomFitPage()
		{
			SizeF page = RotatedPageSize();
			SetZoom(100 * Math.Min(ClientSize.Width / page.Width, ClientSize.Height / page.Height));
		}

		public void ZoomFitWidth()
		{
			SetZoom(100 * ClientSize.Width / RotatedPageSize().Width);
		}

		public void ZoomIn()
		{
			SetZoom(zoom * ZoomStep);
		}

		public void ZoomOut()
		{
			SetZoom(zoom / ZoomStep);
		}

		public void RotateViewLeft()
		{
			Rotate(270);
		}

		public void RotateViewRight()
		{
			Rotate(90);
		}

		public void ViewModeSinglePage()
		{
			ApplyViewMode("single page");
		}

		public void ViewModeFacing()
		{
			ApplyViewMode("facing");
		}

		public void ViewModeContinuous()
		{
			ApplyViewMode("continuous");
		}

		public void ViewModeContinuousFacing()
		{
			ApplyViewMode("continuous facing");
		}

		public void SetFindText(string lpszFindText)
		{
			findText = lpszFindText;
			findPage = currentPage;
			findIndex = 0;
		}

		/// <summary>
		/// Searches from where the last search stopped to the end of the document, then once more
		/// from page 1 up to and including the page it started on.
		/// </summary>
		public void FindNextText()
		{
			if (document == null || string.IsNullOrEmpty(findText))
				return;
			int total = document.NumberOfPages;
			for (int i = 0; i <= total; i++)
			{
				int page = (findPage - 1 + i) % total + 1;
				string text = document.GetPage(page).Text;
				int start = i == 0 ? Math.Min(findIndex, text.Length) : 0;
				int found = text.IndexOf(findText, start, StringComparison.OrdinalIgnoreCase);
				if (found >= 0)
				{
					currentPage = findPage = page;
					findIndex = found + findText.Length;
					searchResult = "\"" + findText + "\" found on page " + page;
					ShowStatus();
					return;
				}
			}
			searchResult = "\"" + findText + "\" not found";
			ShowStatus();
		}

		public int GetCurrentPage()
		{
			return currentPage;
		}

		public int GetPageTotalCount()
		{
			return document == null ? 0 : document.NumberOfPages;
		}

		public float GetCurrentZoom()
		{
			return zoom;
		}

		/// <summary>
		/// The current page's size in pixels at 100%, as turned by the rotation.
		/// </summary>
		private SizeF RotatedPageSize()
		{
			if (document == null)
				return SizeF.Empty;
			var page = document.GetPage(currentPage);
			SizeF size = new SizeF((float)page.Width * PixelsPerPoint, (float)page.Height * PixelsPerPoint);
			return rotation % 180 == 0 ? size : new SizeF(size.Height, size.Width);
		}

		private void SetZoom(float value)
		{
			if (document != null)
				zoom = value;
			ShowStatus();
		}

		private void Rotate(int degrees)
		{
			if (document != null)
				rotation = (rotation + degrees) % 360;
			ShowStatus();
		}

		private void ApplyViewMode(string mode)
		{
			if (document != null)
				viewMode = mode;
			ShowStatus();
		}

		/// <summary>
		/// Puts what the control shows into its Text, which OnPaint draws.
		/// </summary>
		private void ShowStatus()
		{
			if (document == null)
				Text = "No document open";
			else
				Text = fileName + Environment.NewLine
					+ "Page " + currentPage + " of " + document.NumberOfPages + Environment.NewLine
					+ "Zoom " + zoom.ToString("0.##") + "%" + Environment.NewLine
					+ "Rotation " + rotation + " degrees" + Environment.NewLine
					+ "View mode: " + viewMode + Environment.NewLine
					+ searchResult;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, 8, 8);
		}

		public void ClosePDF() => throw new NotSupportedException();
		public int RunCommand(int nCode, int nPara1, int nPara2, int nPara3) => throw new NotSupportedException();
		public void SetViewMode(int nViewMode) => throw new NotSupportedException();
		public void ViewFirstPage() => throw new NotSupportedException();
		public void ViewLastPage() => throw new NotSupportedException();
		public void ViewPage() => throw new NotSupportedException();
		public void FindPreviousText() => throw new NotSupportedException();
		public void Zoom(float nZoom) => throw new NotSupportedException();
		public void ShowHideBookmarks() => throw new NotSupportedException();
		public void SetRegCode(string lpszRegCode) => throw new NotSupportedException();
		public void ViewGotoPage(int nPageIndex) => throw new NotSupportedException();
		public int SetGotoPageNumber(int nPageIndex) => throw new NotSupportedException();
		public void SetMsgCallbackWnd(int hMsgWnd) => throw new NotSupportedException();
		public int FlattenPDF(string lpszInPDF, string lpszOutPDF) => throw new NotSupportedException();
		public bool EnableAnnotations(bool bEnable) => throw new NotSupportedException();
		public bool OpenPDFFromMem(int lpPDFData, int nPDFDataLen, string lpszUserPwd, string lpszOwnerPwd) => throw new NotSupportedException();
		public int EnableLaunchLink(int bEnable) => throw new NotSupportedException();
		public int EnableMouseWhellInFacingMode(int bEnable) => throw new NotSupportedException();
		public int GetScrollBar() => throw new NotSupportedException();
		public void ViewModeBook() => throw new NotSupportedException();
		public int ShowScrollBar(bool bShow) => throw new NotSupportedException();
		public bool IsScrollBarShown() => throw new NotSupportedException();
		public void AboutBox() => throw new NotSupportedException();
	}
}
