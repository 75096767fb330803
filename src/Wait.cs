/*
 * A small window with no control box whose only control is a stop button. The button raises the
 * public bCheck flag for the code that does the searching to poll.
 */
using System;

namespace DailyMemo
{
	/// <summary>
	/// 複数日の検索中に出す待ちウィンドウ。中止で bCheck を立てる。
	/// 一つのインスタンスを使い回すので、閉じるボタンは持たない。
	/// </summary>
	public class Wait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonStop;

		public bool bCheck;

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.buttonStop = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "検索中です。しばらくお待ちください。";
			// 
			// buttonStop
			// 
			this.buttonStop.Location = new System.Drawing.Point(85, 40);
			this.buttonStop.Name = "buttonStop";
			this.buttonStop.Size = new System.Drawing.Size(75, 23);
			this.buttonStop.TabIndex = 0;
			this.buttonStop.Text = "中止";
			this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
			// 
			// Wait
			// 
			this.ClientSize = new System.Drawing.Size(244, 75);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonStop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Wait";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "検索中";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public Wait()
		{
			InitializeComponent();
		}

		private void buttonStop_Click(object sender, System.EventArgs e)
		{
			// Only raises the flag and leaves the window open; nothing in this class clears it
			// again.
			bCheck = true;
		}
	}
}
