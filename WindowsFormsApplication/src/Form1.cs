/*
 * Wires the form's buttons to the embedded PDF viewer control, with each click handler forwarding
 * to one or two viewer calls. The only state kept here is the view-mode cycle counter. Searching
 * depends on call order: Search stores the text box contents in the viewer before finding, and
 * Search Next reuses whatever text was last stored.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Index of the view mode the next View Mode click applies; stays within 0 to 3.
		/// </summary>
		private int nViewMode = 0 ;
		public Form1()
		{
			InitializeComponent();
		}

		private void Open_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			// Cancelling the dialog leaves the currently shown document unchanged.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				axPdfview1.OpenPDF(openFileDialog1.FileName,"","");
			}
		}

		private void NextPage_Click(object sender, EventArgs e)
		{
			axPdfview1.ViewNextPage();
		}

		private void ActualSize_Click(object sender, EventArgs e)
		{
			axPdfview1.ZoomActualPage();
		}

		private void PreviousPage_Click(object sender, EventArgs e)
		{
			axPdfview1.ViewPreviousPage();
		}

		private void FitPage_Click(object sender, EventArgs e)
		{
			axPdfview1.ZoomFitPage();
		}

		private void FitWidth_Click(object sender, EventArgs e)
		{
			axPdfview1.ZoomFitWidth();
		}

		private void ZoomIn_Click(object sender, EventArgs e)
		{
			axPdfview1.ZoomIn();
		}

		private void ZoomOut_Click(object sender, EventArgs e)
		{
			axPdfview1.ZoomOut();
		}

		private void ViewMode_Click(object sender, EventArgs e)
		{
			// Trace: a fresh form applies single page and advances to 1; the fourth click applies
			// continuous facing and wraps back to 0.
			if (0 == nViewMode)
				axPdfview1.ViewModeSinglePage();
			else if (1 == nViewMode)
				axPdfview1.ViewModeFacing();
			else if (2 == nViewMode)
				axPdfview1.ViewModeContinuous();
			else if (3 == nViewMode)
				axPdfview1.ViewModeContinuousFacing();

			nViewMode++;

			if (nViewMode >= 4)
				nViewMode = 0;
		}

		private void RotateLeft_Click(object sender, EventArgs e)
		{
			axPdfview1.RotateViewLeft();
		}

		private void RotateRight_Click(object sender, EventArgs e)
		{
			axPdfview1.RotateViewRight();
		}

		private void Search_Click(object sender, EventArgs e)
		{
			// Search Next does not read the text box, so editing it has no effect until Search is
			// clicked again.
			axPdfview1.SetFindText(SearchString.Text);
			axPdfview1.FindNextText();
		}

		private void SearchNext_Click(object sender, EventArgs e)
		{
			axPdfview1.FindNextText();
		}
	}
}
