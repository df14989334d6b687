/*
 * Builds a fixed-size white dialog, centred on its parent, showing the name, a blank version label
 * and an OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mirror
{
	/// <summary>
	/// About box of MirrorMe, opened from Help > About. frmNewMain writes the version into
	/// lblVersion before showing it.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
	#region " Windows Form Designer generated code "

		public frmAbout()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		internal Label lblName;
		internal Label lblVersion;
		/// <summary>
		/// With DialogResult.OK it closes a modal showing, and as AcceptButton it is pressed by
		/// Enter.
		/// </summary>
		internal Button btnClose;

		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblName
			//
			this.lblName.Location = new System.Drawing.Point(15, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(200, 20);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "MirrorMe";
			//
			//lblVersion
			//
			this.lblVersion.Location = new System.Drawing.Point(15, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(200, 20);
			this.lblVersion.TabIndex = 1;
			//
			//btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(140, 70);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 25);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "OK";
			//
			//frmAbout
			//
			this.AcceptButton = this.btnClose;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(230, 105);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About MirrorMe";
			this.ResumeLayout(false);

		}

	#endregion
	}
}
