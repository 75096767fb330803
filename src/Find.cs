/*
 * A modal search dialog that must be shown with a Form1 as owner, since both the load and the OK
 * handlers cast Owner to Form1. On load it copies the owner's search_str into the text box and
 * picks the radio button from _SD. OK writes both back and closes with OK. Cancel closes through
 * its DialogResult and leaves both untouched.
 */
using System;

namespace DailyMemo
{
	/// <summary>
	/// 検索ダイアログ。検索文字列はオーナーの search_str へ、方向は _SD へ返す。
	/// </summary>
	public class Find : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RadioButton radioUp;
		private System.Windows.Forms.RadioButton radioDown;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		/// <summary>
		/// Must be set before showing, because Find_Load reads it; only back selects radioUp, and
		/// any other value selects radioDown.
		/// </summary>
		internal Form1.SearchDirection _SD;

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioUp = new System.Windows.Forms.RadioButton();
			this.radioDown = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "検索する文字列";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(110, 12);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(200, 19);
			this.textBox1.TabIndex = 0;
			// 
			// radioUp
			// 
			this.radioUp.Location = new System.Drawing.Point(110, 42);
			this.radioUp.Name = "radioUp";
			this.radioUp.Size = new System.Drawing.Size(60, 20);
			this.radioUp.TabIndex = 1;
			this.radioUp.Text = "上へ";
			// 
			// radioDown
			// 
			this.radioDown.Location = new System.Drawing.Point(180, 42);
			this.radioDown.Name = "radioDown";
			this.radioDown.Size = new System.Drawing.Size(60, 20);
			this.radioDown.TabIndex = 2;
			this.radioDown.Text = "下へ";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(154, 72);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(235, 72);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "キャンセル";
			// 
			// Find
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(322, 107);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.radioUp);
			this.Controls.Add(this.radioDown);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Find";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "検索";
			this.Load += new System.EventHandler(this.Find_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public Find()
		{
			InitializeComponent();
		}

		private void Find_Load(object sender, System.EventArgs e)
		{
			textBox1.Text = ((Form1)Owner).search_str;
			radioUp.Checked = (_SD == Form1.SearchDirection.back);
			radioDown.Checked = !radioUp.Checked;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// 空文字列は受け付けない (RichTextBox.Find が例外を出すため)
			if(textBox1.Text == "")
				return;
			((Form1)Owner).search_str = textBox1.Text;
			// Exactly one radio button is checked after load, so this maps the choice to exactly
			// one of the two directions.
			if(radioUp.Checked)
				_SD = Form1.SearchDirection.back;
			else
				_SD = Form1.SearchDirection.forward;
			// Setting DialogResult is what closes the modal dialog, so an empty string returns
			// above and leaves it open.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
