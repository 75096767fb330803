/*
 * A calendar tool window tied to the main form fa, which must be set through _fa before the window
 * loads because every handler uses it. Picking a date sends it to fa and calls fa.DispByDate. A
 * timer bolds the days near the shown month that have a memo file. Moving the window saves its
 * offset from fa in the registry, and owner_changed places it again from that offset.
 */
using System;

namespace DailyMemo
{
	/// <summary>
	/// Summary description for FormToolCal.
	/// </summary>
	public class FormToolCal : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.MonthCalendar monthCalendar1;

        bool init_flag;
		Form1 fa;
		public bool change_event;
		/// <summary>
		/// DispedDate is the last selected date seen; boldedDate is the date whose month was last
		/// bolded.
		/// </summary>
		DateTime DispedDate, boldedDate;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToolCal));
			this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.monthCalendar1.Location = new System.Drawing.Point(0, 0);
			this.monthCalendar1.Margin = new System.Windows.Forms.Padding(12);
			this.monthCalendar1.MaxSelectionCount = 1;
			this.monthCalendar1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 0;
			this.monthCalendar1.EnabledChanged += new System.EventHandler(this.monthCalendar1_EnabledChanged);
			this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ToolCal
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(176, 177);
			this.Controls.Add(this.monthCalendar1);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ToolCal";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "カレンダー";
			this.Load += new System.EventHandler(this.FormToolCal_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormToolCal_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormToolCal_FormClosed);
            this.LocationChanged += new System.EventHandler(FormToolCal_LocationChanged);
			this.ResumeLayout(false);

		}

		public FormToolCal()
		{
			InitializeComponent();
            DispedDate = monthCalendar1.SelectionStart;
		}

		public Form1 _fa
		{
			set { fa = value; }
		}

		public DateTime _boldedDate
		{
			set { boldedDate = value; }
		}

		private void FormToolCal_Load(object sender, System.EventArgs e)
		{
			init_flag = true;
			// Fits the window to the calendar's own size.
			this.ClientSize = monthCalendar1.Size;
			change_event = false;
			timer1.Start();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Only year and month are compared, so the memo files are checked once for each new
			// month, not on every tick.
			if(boldedDate.Year == DispedDate.Year && boldedDate.Month == DispedDate.Month)
				return;

			boldedDate = DispedDate;

			//メモのある日を太字で表示する
			int SearchDayCount = 0;
			// Rows are the previous, shown and next month; column j is day j+1.
			int[,] searched_day = new int[3,31];

			DateTime dm = DispedDate.AddMonths(-1);
			int i, ds, de;
			string read_filename;

			// For a shown March this checks February 23 to 31, all of March and April 1 to 14.
			for(i=0 ; i<3 ; i++)
			{
				if(i==0)
					ds = 22;
				else
					ds = 0;

				if(i==2)
					de = 14;
				else
					de = 31;

				for(int j=ds ; j<de ; j++)
				{
					read_filename = fa.directory_name + @"\";
					// The path is directory\yyyy\memoyyyyMMdd.rtf; the .txt name is tried only
					// when the .rtf is missing, so a day is counted once.
					read_filename += string.Format(@"{0:d4}\memo{0:d4}{1:d2}{2:d2}.rtf", dm.Year, dm.Month, j+1);
					if(System.IO.File.Exists(read_filename))
					{
						searched_day[i,j] = 1;
						SearchDayCount++;
					}
					else
					{
						read_filename = fa.directory_name + @"\";
						read_filename += string.Format(@"{0:d4}\memo{0:d4}{1:d2}{2:d2}.txt", dm.Year, dm.Month, j+1);
						if(System.IO.File.Exists(read_filename))
						{
							searched_day[i,j] = 1;
							SearchDayCount++;
						}
					}
				}
				dm = dm.AddMonths(1);
			}

			dm = DispedDate.AddMonths(-1);

			DateTime[] BoldedDates;
			// The array is sized by the count, and the second pass walks the same months in the
			// same order to fill it without gaps.
			BoldedDates = new DateTime[SearchDayCount];

			int index = 0;

			for(i=0 ; i<3 ; i++)
			{
				for(int j=0 ; j<31 ; j++)
				{
					if(searched_day[i,j] == 1)
					{
						BoldedDates[index] = new DateTime(dm.Year, dm.Month, j+1, 0, 0, 0, 0);
						index++;
					}
				}
				dm = dm.AddMonths(1);
			}

			monthCalendar1.BoldedDates = BoldedDates;
		}

		private void monthCalendar1_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			if(DispedDate != monthCalendar1.SelectionStart)
			{
				DispedDate = monthCalendar1.SelectionStart;
				// While fa.DispByDate runs, any DateChanged it causes is not sent back to fa.
				if(!change_event)
				{
					change_event = true;
					fa.DispDate = new DateTime(monthCalendar1.SelectionStart.Year, monthCalendar1.SelectionStart.Month, monthCalendar1.SelectionStart.Day, 0, 0, 0, 0);
					fa.DispByDate();
					change_event = false;
				}
			}
		}

        private void FormToolCal_LocationChanged(object sender, System.EventArgs e)
        {
            if (init_flag)
            {
                System.Drawing.Point newPos;
                newPos = new System.Drawing.Point();
                // X is measured from fa's right edge and Y from fa's top: fa at (100,50) with
                // width 400 and this window at (520,60) stores (20,10).
                newPos.X = this.Location.X - fa.Location.X - fa.Width;
                newPos.Y = this.Location.Y - fa.Location.Y;
                fa.Cal_p = newPos;
                fa.Save_Reg.SetValue("cal_pos_x", newPos.X);
                fa.Save_Reg.SetValue("cal_pos_y", newPos.Y);
            }
        }

		private void FormToolCal_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closed by the user, the window is only hidden, so カレンダー表示 can show it again.
			if(e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
				fa.close_cal();
			}
		}

        private void FormToolCal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			fa.close_cal();
		}

        public void owner_changed() 
        {
			// Cleared so the LocationChanged raised by setting Location does not save the position
			// again. With (20,10) saved and fa at (200,80) with width 400, the window goes to
			// (620,90).
			init_flag = false;
            System.Drawing.Point newPos;
            newPos = new System.Drawing.Point();
            newPos.X = fa.Location.X + fa.Width +  (int)fa.Save_Reg.GetValue("cal_pos_x", 0);
            newPos.Y = fa.Location.Y +  (int)fa.Save_Reg.GetValue("cal_pos_y", 0);
            this.Location = newPos;
			init_flag = true;
		}

		private void monthCalendar1_EnabledChanged(object sender, System.EventArgs e)
		{
			// A disabled calendar is shown with a gray background.
			if(monthCalendar1.Enabled)
				monthCalendar1.BackColor = System.Drawing.SystemColors.Window;
			else
				monthCalendar1.BackColor = System.Drawing.Color.Gray;
        }
    }
}
