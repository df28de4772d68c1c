namespace WindowsFormsApplication
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.axPdfview1 = new AxPDFVIEWLib.AxPdfview();
			this.Open = new System.Windows.Forms.Button();
			this.NextPage = new System.Windows.Forms.Button();
			this.ActualSize = new System.Windows.Forms.Button();
			this.FitPage = new System.Windows.Forms.Button();
			this.FitWidth = new System.Windows.Forms.Button();
			this.ZoomIn = new System.Windows.Forms.Button();
			this.ZoomOut = new System.Windows.Forms.Button();
			this.ViewMode = new System.Windows.Forms.Button();
			this.RotateLeft = new System.Windows.Forms.Button();
			this.RotateRight = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SearchString = new System.Windows.Forms.TextBox();
			this.Search = new System.Windows.Forms.Button();
			this.SearchNext = new System.Windows.Forms.Button();
			this.PreviousPage = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.axPdfview1)).BeginInit();
			this.SuspendLayout();
			// 
			// axPdfview1
			// 
			this.axPdfview1.Enabled = true;
			this.axPdfview1.Location = new System.Drawing.Point(0, 0);
			this.axPdfview1.Name = "axPdfview1";
			this.axPdfview1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPdfview1.OcxState")));
			this.axPdfview1.Size = new System.Drawing.Size(590, 499);
			this.axPdfview1.TabIndex = 0;
			// 
			// Open
			// 
			this.Open.Location = new System.Drawing.Point(607, 3);
			this.Open.Name = "Open";
			this.Open.Size = new System.Drawing.Size(95, 24);
			this.Open.TabIndex = 1;
			this.Open.Text = "Open";
			this.Open.UseVisualStyleBackColor = true;
			this.Open.Click += new System.EventHandler(this.Open_Click);
			// 
			// NextPage
			// 
			this.NextPage.Location = new System.Drawing.Point(607, 34);
			this.NextPage.Name = "NextPage";
			this.NextPage.Size = new System.Drawing.Size(95, 24);
			this.NextPage.TabIndex = 2;
			this.NextPage.Text = "Next Page";
			this.NextPage.UseVisualStyleBackColor = true;
			this.NextPage.Click += new System.EventHandler(this.NextPage_Click);
			// 
			// ActualSize
			// 
			this.ActualSize.Location = new System.Drawing.Point(607, 96);
			this.ActualSize.Name = "ActualSize";
			this.ActualSize.Size = new System.Drawing.Size(95, 24);
			this.ActualSize.TabIndex = 3;
			this.ActualSize.Text = "Actual Size";
			this.ActualSize.UseVisualStyleBackColor = true;
			this.ActualSize.Click += new System.EventHandler(this.ActualSize_Click);
			// 
			// FitPage
			// 
			this.FitPage.Location = new System.Drawing.Point(607, 127);
			this.FitPage.Name = "FitPage";
			this.FitPage.Size = new System.Drawing.Size(95, 24);
			this.FitPage.TabIndex = 4;
			this.FitPage.Text = "Fit Page";
			this.FitPage.UseVisualStyleBackColor = true;
			this.FitPage.Click += new System.EventHandler(this.FitPage_Click);
			// 
			// FitWidth
			// 
			this.FitWidth.Location = new System.Drawing.Point(607, 158);
			this.FitWidth.Name = "FitWidth";
			this.FitWidth.Size = new System.Drawing.Size(95, 24);
			this.FitWidth.TabIndex = 5;
			this.FitWidth.Text = "Fit Width";
			this.FitWidth.UseVisualStyleBackColor = true;
			this.FitWidth.Click += new System.EventHandler(this.FitWidth_Click);
			// 
			// ZoomIn
			// 
			this.ZoomIn.Location = new System.Drawing.Point(607, 189);
			this.ZoomIn.Name = "ZoomIn";
			this.ZoomIn.Size = new System.Drawing.Size(95, 24);
			this.ZoomIn.TabIndex = 6;
			this.ZoomIn.Text = "Zoom In";
			this.ZoomIn.UseVisualStyleBackColor = true;
			this.ZoomIn.Click += new System.EventHandler(this.ZoomIn_Click);
			// 
			// ZoomOut
			// 
			this.ZoomOut.Location = new System.Drawing.Point(607, 220);
			this.ZoomOut.Name = "ZoomOut";
			this.ZoomOut.Size = new System.Drawing.Size(95, 24);
			this.ZoomOut.TabIndex = 7;
			this.ZoomOut.Text = "Zoom Out";
			this.ZoomOut.UseVisualStyleBackColor = true;
			this.ZoomOut.Click += new System.EventHandler(this.ZoomOut_Click);
			// 
			// ViewMode
			// 
			this.ViewMode.Location = new System.Drawing.Point(607, 251);
			this.ViewMode.Name = "ViewMode";
			this.ViewMode.Size = new System.Drawing.Size(95, 24);
			this.ViewMode.TabIndex = 8;
			this.ViewMode.Text = "View Mode";
			this.ViewMode.UseVisualStyleBackColor = true;
			this.ViewMode.Click += new System.EventHandler(this.ViewMode_Click);
			// 
			// RotateLeft
			// 
			this.RotateLeft.Location = new System.Drawing.Point(607, 282);
			this.RotateLeft.Name = "RotateLeft";
			this.RotateLeft.Size = new System.Drawing.Size(95, 24);
			this.RotateLeft.TabIndex = 9;
			this.RotateLeft.Text = "Rotate Left";
			this.RotateLeft.UseVisualStyleBackColor = true;
			this.RotateLeft.Click += new System.EventHandler(this.RotateLeft_Click);
			// 
			// RotateRight
			// 
			this.RotateRight.Location = new System.Drawing.Point(607, 313);
			this.RotateRight.Name = "RotateRight";
			this.RotateRight.Size = new System.Drawing.Size(95, 24);
			this.RotateRight.TabIndex = 10;
			this.RotateRight.Text = "Rotate Right";
			this.RotateRight.UseVisualStyleBackColor = true;
			this.RotateRight.Click += new System.EventHandler(this.RotateRight_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(614, 353);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 11;
			this.label1.Text = "Search String:";
			// 
			// SearchString
			// 
			this.SearchString.Location = new System.Drawing.Point(616, 372);
			this.SearchString.Name = "SearchString";
			this.SearchString.Size = new System.Drawing.Size(83, 21);
			this.SearchString.TabIndex = 12;
			// 
			// Search
			// 
			this.Search.Location = new System.Drawing.Point(607, 411);
			this.Search.Name = "Search";
			this.Search.Size = new System.Drawing.Size(95, 24);
			this.Search.TabIndex = 13;
			this.Search.Text = "Search";
			this.Search.UseVisualStyleBackColor = true;
			this.Search.Click += new System.EventHandler(this.Search_Click);
			// 
			// SearchNext
			// 
			this.SearchNext.Location = new System.Drawing.Point(607, 444);
			this.SearchNext.Name = "SearchNext";
			this.SearchNext.Size = new System.Drawing.Size(95, 24);
			this.SearchNext.TabIndex = 14;
			this.SearchNext.Text = "Search Next";
			this.SearchNext.UseVisualStyleBackColor = true;
			this.SearchNext.Click += new System.EventHandler(this.SearchNext_Click);
			// 
			// PreviousPage
			// 
			this.PreviousPage.Location = new System.Drawing.Point(607, 65);
			this.PreviousPage.Name = "PreviousPage";
			this.PreviousPage.Size = new System.Drawing.Size(95, 24);
			this.PreviousPage.TabIndex = 15;
			this.PreviousPage.Text = "Previous Page";
			this.PreviousPage.UseVisualStyleBackColor = true;
			this.PreviousPage.Click += new System.EventHandler(this.PreviousPage_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(708, 499);
			this.Controls.Add(this.PreviousPage);
			this.Controls.Add(this.SearchNext);
			this.Controls.Add(this.Search);
			this.Controls.Add(this.SearchString);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.RotateRight);
			this.Controls.Add(this.RotateLeft);
			this.Controls.Add(this.ViewMode);
			this.Controls.Add(this.ZoomOut);
			this.Controls.Add(this.ZoomIn);
			this.Controls.Add(this.FitWidth);
			this.Controls.Add(this.FitPage);
			this.Controls.Add(this.ActualSize);
			this.Controls.Add(this.NextPage);
			this.Controls.Add(this.Open);
			this.Controls.Add(this.axPdfview1);
			this.Name = "Form1";
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.axPdfview1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private AxPDFVIEWLib.AxPdfview axPdfview1;
		private System.Windows.Forms.Button Open;
		private System.Windows.Forms.Button NextPage;
		private System.Windows.Forms.Button ActualSize;
		private System.Windows.Forms.Button FitPage;
		private System.Windows.Forms.Button FitWidth;
		private System.Windows.Forms.Button ZoomIn;
		private System.Windows.Forms.Button ZoomOut;
		private System.Windows.Forms.Button ViewMode;
		private System.Windows.Forms.Button RotateLeft;
		private System.Windows.Forms.Button RotateRight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox SearchString;
		private System.Windows.Forms.Button Search;
		private System.Windows.Forms.Button SearchNext;
		private System.Windows.Forms.Button PreviousPage;
	}
}
