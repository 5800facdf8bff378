using System;
using System.Threading;
using System.Windows.Forms;

namespace DocConverter
{
	/// <summary>
	/// Wait dialog shown on its own thread while frm_Main converts a file.
	/// </summary>
	public class FrmWait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lbl_Wait;
		// the thread that shows the dialog and is aborted to end it
		private Thread caller;

		private System.ComponentModel.IContainer components = null;

		public FrmWait()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the dialog and blocks the calling thread until that thread is aborted. The dialog
		/// runs on a thread of its own, which disables no other window and is never aborted: it
		/// handles the dialog's messages until the calling thread has ended, then closes it.
		/// </summary>
		public new DialogResult ShowDialog()
		{
			caller = Thread.CurrentThread;
			Thread dialog = new Thread(new ThreadStart(Run));
			dialog.Start();
			dialog.Join();
			return DialogResult;
		}

		private void Run()
		{
			Show();
			while (caller.IsAlive)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			Dispose();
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
			this.lbl_Wait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbl_Wait
			// 
			this.lbl_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Wait.Location = new System.Drawing.Point(12, 20);
			this.lbl_Wait.Name = "lbl_Wait";
			this.lbl_Wait.Size = new System.Drawing.Size(236, 20);
			this.lbl_Wait.TabIndex = 0;
			this.lbl_Wait.Text = "Converting, please wait...";
			this.lbl_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FrmWait
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.ControlBox = false;
			this.Controls.Add(this.lbl_Wait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FrmWait";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please wait";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
