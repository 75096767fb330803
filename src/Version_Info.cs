/*
 * A one-button dialog whose label shows the product name and the assembly version; OK closes it
 * with DialogResult.OK.
 */
using System;

namespace DailyMemo
{
	/// <summary>
	/// バージョン情報。名前と版はアセンブリから取る。
	/// </summary>
	public class Version_Info : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(157, 45);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// Version_Info
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(244, 80);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Version_Info";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public Version_Info()
		{
			InitializeComponent();
			// This comes after InitializeComponent because label1 exists only from then on.
			label1.Text = System.Windows.Forms.Application.ProductName + "  Version " + GetType().Assembly.GetName().Version;
		}
	}
}
