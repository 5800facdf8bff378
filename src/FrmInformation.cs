/*
 * Shows a fixed-size information window. InitializeComponent builds a bold title, a label listing
 * the supported conversions with the 300 Kb limit and Word/PowerPoint needs, and an OK button that
 * closes the window.
 */
using System;
using System.Windows.Forms;

namespace DocConverter
{
	/// <summary>
	/// Tells what the program is and what it converts.
	/// </summary>
	public class FrmInformation : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.Label lbl_Info;
		private System.Windows.Forms.Button btnOK;

		private System.ComponentModel.IContainer components = null;

		public FrmInformation()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This also runs when Enter is pressed, because btnOK is the form's AcceptButton.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_Title = new System.Windows.Forms.Label();
			this.lbl_Info = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbl_Title
			// 
			this.lbl_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Title.Location = new System.Drawing.Point(12, 9);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new System.Drawing.Size(330, 20);
			this.lbl_Title.TabIndex = 0;
			this.lbl_Title.Text = "Bravatro PDF/DOC/HTML/PPT/GIF/JPG files converter";
			// 
			// lbl_Info
			// 
			this.lbl_Info.Location = new System.Drawing.Point(12, 36);
			this.lbl_Info.Name = "lbl_Info";
			this.lbl_Info.Size = new System.Drawing.Size(330, 96);
			this.lbl_Info.TabIndex = 1;
			this.lbl_Info.Text = "Converts documents of up to 300 Kb:\r\n" +
				"  DOC to HTML, PDF, PNG, GIF or JPEG\r\n" +
				"  HTML to DOC, PDF, PNG, GIF or JPEG\r\n" +
				"  PDF to DOC, HTML, PNG, GIF or JPEG\r\n" +
				"  PPT to HTML, PNG, GIF or JPEG\r\n" +
				"DOC, HTML and PDF need MS Word XP or MS Word 2003, PPT needs MS PowerPoint.";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(267, 138);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmInformation
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(354, 173);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbl_Info);
			this.Controls.Add(this.lbl_Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmInformation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Information";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
