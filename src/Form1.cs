/*
 * Keeps one memo per calendar day in a Windows Forms window. Each day is stored as an RTF or
 * plain-text file in a folder per year, and window, toolbar and colour settings are kept in a
 * registry key under HKEY_CURRENT_USER. Every load, save, search step and exit runs as a session:
 * SessionOpening disables the menus and toolbars, and a worker thread starts text_save_thread,
 * which, like DispByDate_thread, runs itself again on the window's thread through Invoke.
 * text_save_thread writes the shown day when change_text is set, then either loads DispDate or
 * hands over to SessionEnd, which reads multi_mode to close the session, take the next search step
 * or close the form. Key, text and mouse handlers share LastChange and change_text with a timer
 * that decides when autosave runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Media;



namespace DailyMemo
{
	#region FORM1

	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {

		/// <summary>
		/// Session kinds read by text_save_thread and SessionEnd. SessionFinal means no session is
		/// running, and timer1_Tick needs it before autosaving. DayChange saves first and is
		/// switched to Load before the new day loads. Save ends after writing. Seach repeats search
		/// steps. Exit lets the form close once the save is done.
		/// </summary>
		internal enum eMultiMode {
			SessionFinal,
			Load,
			Save,
			DayChange,
			Seach,
			Exit};

		/// <summary>
		/// Opened in the constructor and kept open for the form's lifetime; the stored settings are
		/// read from this key and written back to it.
		/// </summary>
		public RegistryKey Save_Reg;
		/// <summary>
		/// Offset of the calendar window from the form's top-right corner, read from cal_pos_x and
		/// cal_pos_y; toolCal_Click adds it to Location.X + Width and to Location.Y.
		/// </summary>
		public Point Cal_p;
		private int autosave;
		private int dispcal;
		/// <summary>
		/// Root folder of the memo files; each day lives at directory_name\yyyy\memoyyyyMMdd with
		/// an .rtf or .txt extension, as create_filename_ex builds it.
		/// </summary>
		public string directory_name;
		private string app_dir;
		/// <summary>
		/// Path of the shown day's file. Only DispByDate_thread and toolRTF_Click rebuild it, so
		/// during the save that opens a day change it still names the previous day.
		/// </summary>
		private string file_name;
		/// <summary>
		/// Day shown in the editor; the navigation handlers change it before calling DispByDate,
		/// and file names use only its year, month and day.
		/// </summary>
		public System.DateTime DispDate;
		/// <summary>
		/// Set by richTextBox1_TextChanged and by the formatting handlers; cleared after every load
		/// and at the start of every write. text_save does nothing while it is false.
		/// </summary>
		private bool change_text;
		/// <summary>
		/// Refreshed by the key, text and mouse handlers and after every write attempt, including
		/// one that fails.
		/// </summary>
		private System.DateTime LastChange;
		/// <summary>
		/// Search text; while it is empty, every search command opens the Find dialog first.
		/// </summary>
		public string search_str;
		/// <summary>
		/// Template RTF inserted by toolTemplate_Click; toolProperty_Click passes it through
		/// rtf_unicode before storing it under temp.
		/// </summary>
		public string template;
		/// <summary>
		/// Becomes true only at the end of Form1_Load, so the toolbar moves made while restoring
		/// positions are not written back to the registry.
		/// </summary>
		private bool init;
		/// <summary>
		/// False while DispByDate_thread replaces the editor contents, which keeps timer1_Tick from
		/// starting a save in between.
		/// </summary>
		private bool timer_enable;
		/// <summary>
		/// True when the shown day is kept as RTF and false for plain text; it mirrors toolRTF.
		/// </summary>
		private bool rtf;
		private FormToolCal cal;
		/// <summary>
		/// Year span of the running search: 0 keeps to the shown day, a positive value looks ahead
		/// and a negative value looks back that many years.
		/// </summary>
		private int search_param_year;
		private SearchDirection _eSearchParam_SD;
		/// <summary>
		/// Day the search started on; the editor goes back to it when the limit is reached without
		/// a hit.
		/// </summary>
		private System.DateTime _dtSearchParam_temp_date;
		/// <summary>
		/// Date limit of the running search: the latest day for a forward search and the earliest
		/// for a backward one.
		/// </summary>
		private System.DateTime _dtSearchParam_max_date;
		/// <summary>
		/// Colour slot under the mouse: 1, 2, 3 and 9 for the foreground buttons, 11, 12, 13 and 19
		/// for the background buttons, 0 when the mouse is over none of them.
		/// </summary>
		private int col_click;
		/// <summary>
		/// Copy of col_click taken when the toolbar context menu opens, because leaving the button
		/// to reach the menu resets col_click to 0.
		/// </summary>
		private int col_click_lock;
		internal eMultiMode multi_mode;
		/// <summary>
		/// Worker thread of the latest session; its body only hands the work back to the window's
		/// thread through Invoke.
		/// </summary>
		private System.Threading.Thread FileThread;
		/// <summary>
		/// Character index where the next printed page starts.
		/// </summary>
		private int checkPrint;
		/// <summary>
		/// Progress window shown during multi-year searches; SessionEnd reads its bCheck flag to
		/// decide whether the search stops.
		/// </summary>
		private Wait wWaitWindow = new Wait();

		/// <summary>
		/// Turns off the cross-thread check, builds the controls, sets DispDate to today, takes
		/// app_dir from the executable's path and opens the registry key; the rest of the settings
		/// are applied in Form1_Load.
		/// </summary>
		public Form1(){
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			// フォーム初期化のデバック用にチェック機能を動かさない
			Control.CheckForIllegalCrossThreadCalls = false;

			InitializeComponent();
			this.LastChange = System.DateTime.Now;
			// Drops the time of day, so DispDate starts at midnight of today.
			this.DispDate = new System.DateTime(this.LastChange.Year,this.LastChange.Month,this.LastChange.Day);
			rtf = true;
			toolRTF.Checked = true;
			// The first command-line argument is the program's own path, so app_dir is the folder
			// where menuHelp_Click looks for ReadMe.txt.
			FileInfo app_info = new System.IO.FileInfo(Environment.GetCommandLineArgs()[0]);
			app_dir = app_info.DirectoryName;
			// CreateSubKey opens the key with write access for the later SetValue calls and
			// creates it on the first run.
			Save_Reg = Registry.CurrentUser.CreateSubKey("Software\\DorriRix\\DailyMemo") ;

			Cal_p = new Point();
			// The casts expect values stored as DWORDs; when they are missing the default of 0
			// puts the calendar right against the form's right edge.
			Cal_p.X = (int)Save_Reg.GetValue("cal_pos_x",0);
			Cal_p.Y = (int)Save_Reg.GetValue("cal_pos_y",0);
		}
		/// <summary>
		/// Applies the stored settings to the controls, restores the window and toolbar placement,
		/// creates the calendar window, starts the autosave timer and loads today's memo through
		/// DispByDate.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e) {
			//
			// 追加するコンストラクタ コード
			//
			//レジストリ読み込み
			autosave = (int)Save_Reg.GetValue("AutoSave",1);
			if(autosave == 1){
				ToolAutoSave.Checked = true;
			}
			else{
				ToolAutoSave.Checked = false;
			}
			// Keeps the menu item in step with the toolbar button; ToolAutoSave_Click does the
			// same on every later click.
			this.MenuAutoSave.Checked = ToolAutoSave.Checked;

			int i = (int)Save_Reg.GetValue("text_ret",0);
			if(i == 1){
				toolTextReturn.Checked = true;
			} else {
				toolTextReturn.Checked = false;
			}
			// Called directly so the restored state reaches richTextBox1.WordWrap, since setting
			// Checked in code does not raise Click.
			toolTextReturn_Click(this,EventArgs.Empty);
			// Without a stored folder, memos go to the working directory the process started in.
			directory_name = (string)Save_Reg.GetValue("dir",System.IO.Directory.GetCurrentDirectory());
			template = (string)Save_Reg.GetValue("temp",""); 

			// -1 marks a position that was never saved; only X is tested because Save_reg always
			// writes both values together.
			Point p = new Point((int)Save_Reg.GetValue("left",-1),(int)Save_Reg.GetValue("top",-1));
			if(p.X != -1)
			{
				Location = p;
			}
			// Only the height is tested for the -1 marker, for the same reason.
			Size s = new Size((int)Save_Reg.GetValue("cx",-1),(int)Save_Reg.GetValue("cy",-1));
			if(s.Height != -1)
			{
				Size = s;
			}
			bool use;

			use = (1== (int)Save_Reg.GetValue("maintool",1));
			MainTool.Visible = use;
			use = (1== (int)Save_Reg.GetValue("colortool",1));
			ColorTool.Visible = use;

			// Missing colors default to opaque black for the foreground slots, and to -1,
			// opaque white, for the background slots.
			toolStripForeCollor1.ForeColor = Color.FromArgb((int)Save_Reg.GetValue("forecolor1",-16777216));
			toolStripForeCollor2.ForeColor = Color.FromArgb((int)Save_Reg.GetValue("forecolor2",-16777216));
			toolStripForeCollor3.ForeColor = Color.FromArgb((int)Save_Reg.GetValue("forecolor3",-16777216));
			toolStripForeCollor9.ForeColor = Color.FromArgb((int)Save_Reg.GetValue("forecolor9",-16777216));
			toolStripBackCollor1.BackColor = Color.FromArgb((int)Save_Reg.GetValue("backcolor1",-1));
			toolStripBackCollor2.BackColor = Color.FromArgb((int)Save_Reg.GetValue("backcolor2",-1));
			toolStripBackCollor3.BackColor = Color.FromArgb((int)Save_Reg.GetValue("backcolor3",-1));
			toolStripBackCollor9.BackColor = Color.FromArgb((int)Save_Reg.GetValue("backcolor9",-1));

			// Panel codes written by the ControlAdded handlers: 0 is top, 1 left, 2 bottom, 3
			// right. Code 0 needs no move, because both strips start in the top panel.
			i = (int)Save_Reg.GetValue("col_pos",0);
			switch(i){
			case 1:
				// Changing Parent raises the new panel's ControlAdded, which stores the same code
				// again.
				ColorTool.Parent = this.toolStripContainer1.LeftToolStripPanel;
				break;
			case 2:
				ColorTool.Parent = this.toolStripContainer1.BottomToolStripPanel;
				break;
			case 3:
				ColorTool.Parent = this.toolStripContainer1.RightToolStripPanel;
				break;
			}
			// The defaults match the places the designer gives the colour strip and, below, the
			// main strip.
			Point p_col = new Point((int)Save_Reg.GetValue("col_left",3),(int)Save_Reg.GetValue("col_top",25));
			
			int i_main = (int)Save_Reg.GetValue("main_pos",0);
			switch(i_main){
			case 1:
				// For MainTool the ControlAdded handler also picks a vertical or horizontal stack
				// layout for the new side.
				MainTool.Parent = this.toolStripContainer1.LeftToolStripPanel;
				break;
			case 2:
				MainTool.Parent = this.toolStripContainer1.BottomToolStripPanel;
				break;
			case 3:
				MainTool.Parent = this.toolStripContainer1.RightToolStripPanel;
				break;
			}
			Point p_main = new Point((int)Save_Reg.GetValue("main_left",3),(int)Save_Reg.GetValue("main_top",0));
			// Stored positions are applied only when both strips share a panel, where their order
			// matters.
			if(i == i_main){
				switch(i){
				case 0:
				case 2:
					// Rows compare by Y: whichever strip has the smaller Y is placed first and
					// placed again after the other one, so its stored place is the last one
					// applied.
					if(p_col.Y > p_main.Y){
						MainTool.Location = p_main;
						ColorTool.Location = p_col;
						MainTool.Location = p_main;
						MainTool.Location = p_main;	//generate message
					}else{
						ColorTool.Location = p_col;
						MainTool.Location = p_main;
						ColorTool.Location = p_col;
						ColorTool.Location = p_col;	//generate message
					}
					break;
				case 1:
				case 3:
					// Side panels stack strips in columns, so the same ordering compares by X.
					if(p_col.X > p_main.X){
						MainTool.Location = p_main;
						ColorTool.Location = p_col;
						MainTool.Location = p_main;
						MainTool.Location = p_main;	//generate message
					}else{
						ColorTool.Location = p_col;
						MainTool.Location = p_main;
						ColorTool.Location = p_col;
						ColorTool.Location = p_col;		//generate message
					}
					break;
				}
			}

			// The calendar is owned by this form and gets a reference back through _fa. It has to
			// exist before DispByDate runs, because SessionOpening uses cal.
			cal = new FormToolCal();
			cal.Owner = this;
			cal._fa = this;
			dispcal = (int)Save_Reg.GetValue("Cal",1);
			if(dispcal == 1){
				toolCal.Checked = true;
			} else {
				toolCal.Checked = false;
			}
			// With toolCal as sender, the menu item copies the button's state, and then the
			// calendar is shown or hidden.
			toolCal_Click(toolCal, EventArgs.Empty);
			timer1.Start();

			// Starts the first session; change_text is still false, so nothing is written and only
			// the day's file is loaded.
			this.DispByDate();
			search_str ="";
			init = true;
			// Mono lays the main strip out while it still takes its items to overflow, piling the
			// buttons up; one more pass puts each in its place.
			MainTool.PerformLayout();
		}
		/// <summary>
		/// Public form of the name builder for any date; it never deletes, so FindNextDate can use
		/// it to probe for files.
		/// </summary>
		public void create_filename(ref string out_file,System.DateTime date,bool rtf_flag){
			create_filename_ex(ref out_file,date,false,rtf_flag);
		}

		/// <summary>
		/// Points file_name at DispDate's file in the format given.
		/// </summary>
		private void create_filename(bool rtf_flag){
			create_filename_ex(ref file_name,DispDate,false,rtf_flag);
		}

		/// <summary>
		/// Builds directory_name\yyyy\memoyyyyMMdd plus .rtf or .txt; for day 5 of month 3 the name
		/// ends memoyyyy0305.rtf. With change_flag set, the file that out_file names is deleted
		/// first, which lets toolRTF_Click drop the old-format file before the name takes the new
		/// extension.
		/// </summary>
		private void create_filename_ex(ref string out_file,System.DateTime date,bool change_flag,bool rtf_flag){
			if(change_flag){
				File.Delete(out_file);
			}
			out_file = directory_name;
			out_file = out_file + "\\";
			if(rtf_flag){
				out_file = out_file + string.Format("{0:d4}\\memo{0:d4}{1:d2}{2:d2}.rtf",date.Year,date.Month,date.Day);
			} else {
				out_file = out_file + string.Format("{0:d4}\\memo{0:d4}{1:d2}{2:d2}.txt",date.Year,date.Month,date.Day);
			}

		}

		//ファイルから読み込んで表示するメイン
		public void DispByDate(){
			// DispDate already holds the new day while file_name still names the old one, so
			// text_save_thread writes pending edits to the day they were made on before
			// DispByDate_thread loads the new day.
			this.multi_mode = eMultiMode.DayChange;
			this.SessionOpening();
			// Counts two save steps and three load steps; DispByDate_thread adds the file's length
			// to the maximum once it knows it.
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Maximum = 5;
			// The thread starts at text_save_thread, not at DispByDate_thread; the DayChange mode
			// makes it load after saving.
			FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.text_save_thread));
			FileThread.Start(this);
		}
		//ファイルから読み込んで表示するメイン
		public void DispByDate_thread(Object obj_data){
			// Mono's controls are not thread-safe, so the body runs on the window's thread. The text
			// box is asked, as the form's InvokeRequired is false under Mono while Load runs.
			if(richTextBox1.InvokeRequired){
				richTextBox1.Invoke(new System.Threading.ParameterizedThreadStart(this.DispByDate_thread),obj_data);
				return;
			}
			// Runs on the window's thread: it clears the editor, finds the day's file (RTF first,
			// then text), reads and decodes it, shows it, then syncs the calendar and hands
			// control to SessionEnd.
			Form1 frm;
			frm = (Form1)obj_data;

			statusBarKOUSIN.Text = "";

			// An empty RTF document drops the previous day's formatting before the load.
			richTextBox1.Rtf = "{\\rtf1}";


			try {
			toolStripProgressBar1.Value += 1;

			// The year folder is created even for reading, so a new day usually fails on the
			// missing file, which is caught below as FileNotFoundException.
			System.IO.Directory.CreateDirectory(directory_name + "\\" + DispDate.Year.ToString());
			//まずはrtfファイルをチェック
			rtf = true;
				// RTF wins when both files exist. When neither exists, the name goes back to RTF,
				// so a new day is saved as RTF and the open below throws FileNotFoundException.
				create_filename(true);
			if(!File.Exists(file_name)){
				create_filename(false);
				if(!File.Exists(file_name)){
					create_filename(true);
				} else {
					rtf = false;
				}
			}

			// The toolbar shows the format of the file just found.
			toolRTF.Checked = rtf;
			//読み込み
			FileStream fstrm = new System.IO.FileStream(file_name,System.IO.FileMode.Open,System.IO.FileAccess.Read,FileShare.Read,20000000,FileOptions.RandomAccess);
			int length = (int)fstrm.Length;
			int now_read = 0;
			int i;
			byte[] stream = new Byte[length];

			// Raising the maximum by the byte count lets the read loop add each chunk; for a
			// 3000-byte file the maximum goes from 5 to 3005.
			toolStripProgressBar1.Maximum += length;

			// Reads in chunks of at most 1024 bytes. A 3000-byte file takes 1024, 1024 and then
			// 3000 - 2048 = 952 bytes, after which now_read is 3072 and the loop ends.
			while(now_read < length){
				if(length > (now_read + 1024)){
					i = 1024;
				}else {
					i= length - now_read;
				}
				int readed = fstrm.Read(stream,now_read,i);
				now_read =now_read + 1024;
				// A progress-bar overflow is reported in a message box and the read goes on.
				try{
				toolStripProgressBar1.Value += readed;
				}
				catch(System.ArgumentOutOfRangeException){
					System.Windows.Forms.MessageBox.Show("読み込み時にどうでも良いエラーが出ました\nこのまま継続します\nnow:"+ now_read.ToString() + " length:" + length.ToString() + " readed:" + readed.ToString() + " value:" + this.toolStripProgressBar1.Value + " max:"+ this.toolStripProgressBar1.Maximum);
				}
			
			}
			
			MemoryStream mem_stream = new MemoryStream(stream);
			// Both RTF and text files are decoded with code page 932, Shift_JIS.
			StreamReader reader = new StreamReader(mem_stream,Encoding.GetEncoding(932));
			string str = reader.ReadToEnd();
			reader.Close();
			fstrm.Close();

            toolStripProgressBar1.Value += 1;
			timer_enable = false;
			if(rtf){
				// RTF files fill Rtf directly; text files clear the formatting first and then set
				// Text.
				richTextBox1.Rtf = str;
			} else {
				richTextBox1.Rtf = "";
				richTextBox1.Text = str;
			}
			statusBarKOUSIN.Text = "保存済み";
			toolStripProgressBar1.Value += 1;

			// A backward search continues from the end of each newly loaded day, so the caret is
			// put there.
			if((multi_mode == eMultiMode.Seach) && (_eSearchParam_SD==SearchDirection.back)){
				richTextBox1.Select(richTextBox1.TextLength,0);
			}
			FileInfo file_info1 = new System.IO.FileInfo(file_name);
			// The status bar shows the file's last write time.
			this.statusBarSaveTime.Text = file_info1.LastWriteTime.ToString();

			}
			catch(System.IO.DirectoryNotFoundException Direrror){
				// Open failures show a message and leave an empty editor; only a missing file is
				// treated as normal and marked as not yet created.
				System.Windows.Forms.MessageBox.Show(frm,Direrror.Message,"ファイルオープンエラー");
				richTextBox1.Text = "";
			}
			catch(System.IO.FileNotFoundException ){
				// 存在しないときは何もしない
				richTextBox1.Text = "";
				statusBarKOUSIN.Text = "未作成";
			}
			catch(System.IO.IOException fileerror){
				System.Windows.Forms.MessageBox.Show(frm,fileerror.Message,"ファイルオープンエラー");
				richTextBox1.Text = "";
			}
			catch (System.Exception fileerror) {
				System.Windows.Forms.MessageBox.Show(frm,fileerror.Message,"ファイルオープンエラー");
				richTextBox1.Text = "";
			}
			finally{
				// Setting Rtf or Text above may raise TextChanged, which sets change_text. It is
				// cleared here, so a freshly loaded day does not count as an edit and autosave does
				// not rewrite it.
				change_text = false;
				timer_enable = true;
			}
			// These calls follow the try block on every path, so even a failed load ends through
			// SessionEnd.
			changecal(frm);
			SessionEnd(frm);
		}
		/// <summary>
		/// Moves the calendar to DispDate. change_event is set around SetDate, and the call is
		/// skipped while it is already set.
		/// </summary>
		private void changecal(Form1 frm){
			if(frm.cal !=null && !frm.cal.change_event){
				frm.cal.change_event = true;
				// The time parts are zero, so the calendar gets the bare date even after
				// toolGoToDay_Click has left the time of day in DispDate.
				frm.cal.monthCalendar1.SetDate(new System.DateTime(DispDate.Year,DispDate.Month,DispDate.Day,0,0,0,0));
				frm.cal.change_event = false;
			}
		}
		/// <summary>
		/// Shared by the save button and the save menu item; it starts a Save session only when
		/// there are unsaved edits.
		/// </summary>
		private void ToolSave_Click(object sender, System.EventArgs e) {
			text_save();
		}

		/// <summary>
		/// One handler serves both the toolbar button and the menu item: the item clicked decides,
		/// and the other copies it.
		/// </summary>
		private void ToolAutoSave_Click(object sender, System.EventArgs e) {
			if(sender == this.ToolAutoSave){
				this.MenuAutoSave.Checked = ToolAutoSave.Checked;
			}else{
				this.ToolAutoSave.Checked = MenuAutoSave.Checked;
			}
		}
		private void toolBackMonth_Click(object sender, System.EventArgs e) {
			// richTextBox1 sits inside toolStripContainer1, which SessionOpening disables, and a
			// control reads as disabled when its parent is, so clicks during a running session are
			// ignored.
			if(richTextBox1.Enabled){
				// AddMonths keeps the day of the month where it can and clips it otherwise, so day
				// 31 moves to the last day of a shorter month.
				DispDate = DispDate.AddMonths(-1);
				DispByDate();
			}
		}
		private void toolBackWeek_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				this.DispDate = DispDate.AddDays(-7);
				DispByDate();
			}
		}
		private void toolBackDay_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				this.DispDate = DispDate.AddDays(-1);
				DispByDate();
			}
		}
		private void toolGoToDay_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				// Keeps the current time of day; file names and calendar dates use only the date
				// part.
				DispDate = new DateTime(System.DateTime.Now.Ticks);
				DispByDate();
			}
		}
		private void toolGoDay_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				this.DispDate = DispDate.AddDays(1);
				DispByDate();
			}
		}
		private void toolGoWeek_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				this.DispDate = DispDate.AddDays(7);
				DispByDate();
			}
		}
		private void toolGoMonth_Click(object sender, System.EventArgs e) {
			if(richTextBox1.Enabled){
				DispDate = DispDate.AddMonths(1);
				DispByDate();
			}
		}


		/// <summary>
		/// Applies the button's state to word wrapping; Form1_Load also calls it to apply the
		/// stored state.
		/// </summary>
		private void toolTextReturn_Click(object sender, System.EventArgs e) {
			if(this.toolTextReturn.Checked){
				richTextBox1.WordWrap = true;
			}else{
				richTextBox1.WordWrap = false;
			}
		}

		/// <summary>
		/// Edits the memo folder and the template in the property dialog. On OK both are stored and
		/// the day is reloaded; pending edits are first written to file_name, which still points
		/// into the old folder.
		/// </summary>
		private void toolProperty_Click(object sender, System.EventArgs e) {
			property a = new property();
			a.filename.Text = directory_name;
			a.richTextBox1.Rtf = template;
			a.ShowDialog();
			if(a.DialogResult == System.Windows.Forms.DialogResult.OK){
				directory_name = a.filename.Text;
				Save_Reg.SetValue("dir",directory_name);
				// The template passes through rtf_unicode, so characters above U+00FF survive
				// storing and later insertion.
				template = rtf_unicode(a.richTextBox1);
				Save_Reg.SetValue("temp",template);
				this.DispByDate();
			}
		}

		/// <summary>
		/// Shared by the toolbar button and the menu item; the calendar is placed Cal_p beyond the
		/// form's right edge before it is shown.
		/// </summary>
		private void toolCal_Click(object sender, System.EventArgs e) {
			if(sender == this.toolCal){
				this.カレンダーToolStripMenuItem.Checked = this.toolCal.Checked;
			}else{
				this.toolCal.Checked = this.カレンダーToolStripMenuItem.Checked;
			}
			if(toolCal.Checked){
				Point p = new Point();
				p.X = this.Location.X + this.Width + Cal_p.X;
				p.Y = this.Location.Y + Cal_p.Y;
				cal.Location = p;
				cal.Show();
				cal.owner_changed();
				changecal(this);//為念
			}else {
				cal.Hide();
			}
		}

		/// <summary>
		/// Switches the shown day's format. Turning RTF off asks first, because text drops the
		/// formatting; on Cancel the button is checked again and nothing else changes. A confirmed
		/// switch deletes the old file, gives file_name the new extension and saves the day in the
		/// new format at once.
		/// </summary>
		private void toolRTF_Click(object sender, System.EventArgs e) {
			bool convert_OK = false;
			if(toolRTF.Checked == false){ //チェックがオフになった
				DialogResult res;
				res = MessageBox.Show("テキスト形式に変換すると書式や図形が削除されます。\nよろしいですか？","",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2);
				if(res == DialogResult.OK){
					convert_OK = true;
				}else {
					toolRTF.Checked = true;
				}

			}else{
				convert_OK = true;
			}
			this.rtf = toolRTF.Checked ;
			if(convert_OK){
				//拡張子ファイル名の変更
				this.create_filename_ex(ref file_name,DispDate,true,toolRTF.Checked);
				// Forces the save, since text_save writes nothing while change_text is false.
				this.change_text = true;
				this.ToolSave_Click(null,null);	//上書きsave
			}
		}

		/// <summary>
		/// Acts only on a selection; the dialog starts from the selection's current font.
		/// </summary>
		private void toolFontSettiong_Click(object sender, System.EventArgs e) {
			if(richTextBox1.SelectionLength > 0){
				fontDialog1.Font = richTextBox1.SelectionFont;
				DialogResult res;
				res = fontDialog1.ShowDialog(this);
				if(res == DialogResult.OK){
					richTextBox1.SelectionFont = fontDialog1.Font;
					// Mono raises no TextChanged for a change of font or colour, so it is counted here.
					richTextBox1_TextChanged(sender,e);
				}
			}
		}

		/// <summary>
		/// Colours the selection through the colour dialog, counts that as an edit and keeps the
		/// colour in the last-used foreground slot under forecolor9.
		/// </summary>
		private void toolForeColor_Click(object sender, System.EventArgs e) {
			if(richTextBox1.SelectionLength > 0){
				colorDialog1.Color = richTextBox1.SelectionColor;
				DialogResult res;
				res = colorDialog1.ShowDialog(this);
				if(res == DialogResult.OK){
					richTextBox1.SelectionColor = colorDialog1.Color;
					richTextBox1_TextChanged(sender,e);
					// Mono reads a keyboard selection's colour back wrong, so the chosen one is kept.
					toolStripForeCollor9.ForeColor = colorDialog1.Color;
					Save_Reg.SetValue("forecolor9",toolStripForeCollor9.ForeColor.ToArgb());
				}
			}
		}

		/// <summary>
		/// Does the same for the selection's background, keeping the colour in the last-used
		/// background slot under backcolor9.
		/// </summary>
		private void toolBackColor_Click(object sender, System.EventArgs e) {
			if(richTextBox1.SelectionLength > 0){
				colorDialog1.Color = richTextBox1.SelectionBackColor;
				DialogResult res;
				res = colorDialog1.ShowDialog(this);
				if(res == DialogResult.OK){
					richTextBox1.SelectionBackColor = colorDialog1.Color;
					richTextBox1_TextChanged(sender,e);
					toolStripBackCollor9.BackColor = colorDialog1.Color;
					Save_Reg.SetValue("backcolor9",toolStripBackCollor9.BackColor.ToArgb());
				}
			}
		}
		private void toolTemplate_Click(object sender, System.EventArgs e) {
			// Mono fails on an empty SelectedRtf, which Windows takes as nothing to insert.
			if(template != "")richTextBox1.SelectedRtf = template;
		}


		/* カレンダーがとじられたんで */
		public void close_cal(){
			// Unchecks both calendar controls without running toolCal_Click, so cal is neither
			// shown nor hidden here.
			toolCal.Checked = false;
			カレンダーToolStripMenuItem.Checked = false;
		}

		/// <summary>
		/// Keeps the calendar beside the form as the form resizes or moves. cal is null until
		/// Form1_Load creates it, and restoring Size in Form1_Load already raises this event.
		/// </summary>
		private void Form1_SizeChanged(object sender, System.EventArgs e) {
			if(cal!=null){
				cal.owner_changed();
			}
		}

		private void Form1_LocationChanged(object sender, System.EventArgs e) {
			if(cal!=null){
				cal.owner_changed();
			}
		}
		//----------------------------
		//以下検索用
		//----------------------------
		internal enum SearchDirection
		{
			/// <summary>
			/// forward looks toward later text and later days, back toward earlier ones.
			/// </summary>
			forward = 0,
			back = 1
			};

		/// <summary>
		/// The menu entries map to text_search: year 0 keeps to the shown day, 5 or -5 widens the
		/// search to five years of day files, and true forces the Find dialog.
		/// </summary>
		private void menuFindDay_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.forward,0,true);
		}

		private void menuFindBack_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.back,0,false);
		}

		private void menuFindFront_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.forward,0,false);
		}

		private void menuFindAll_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.forward,5,true);
		}

		private void menuFileFindBack_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.back,-5,false);
		}

		private void menuFileFindFront_Click(object sender, System.EventArgs e) {
			this.text_search(SearchDirection.forward,5,false);
		}



		/// <summary>
		/// Opens a Seach session. The Find dialog appears when there is no search text yet or a new
		/// search is asked for, and Cancel closes the session at once. Direction and date limit go
		/// into fields, because each step runs later from SessionEnd.
		/// </summary>
		private void text_search(SearchDirection l_eSD,int l_iYear,bool l_bNewSearch){
			this.multi_mode = eMultiMode.Seach ;
			this.SessionOpening();
			if(search_str==""||l_bNewSearch){
				Find frm_find= new Find();
				frm_find._SD = l_eSD;
				frm_find.Owner = this;
				if(l_iYear!=0){
					frm_find.Text = "全部検索";
				}else{
					frm_find.Text = "通常検索";
				}
				frm_find.ShowDialog();
				if(frm_find.DialogResult!=DialogResult.OK){
					multi_mode = eMultiMode.SessionFinal;
					SessionClosing(this);
					return;
				}
				l_eSD = frm_find._SD;
				// The dialog may change the direction; a new multi-year search that looks back
				// turns 5 into -5.
				if(l_bNewSearch && l_eSD==SearchDirection.back){
					l_iYear = -l_iYear;
				}
			}
			// Forward limit: the nearer of DispDate plus the span and three years from now. A
			// 5-year span from a day one year ago gives now plus 4 years against now plus 3, so
			// the limit is three years ahead.
			if(l_iYear>0){
				this._dtSearchParam_max_date = System.DateTime.Now.AddYears(3);
				this._dtSearchParam_temp_date = DispDate.AddYears(l_iYear);
				if(this._dtSearchParam_max_date>this._dtSearchParam_temp_date){
					this._dtSearchParam_max_date = this._dtSearchParam_temp_date;
				}
			}else{
				// Backward or single-day limit: DispDate moved by the span, which is DispDate
				// itself for span 0.
				this._dtSearchParam_max_date = DispDate.AddYears(l_iYear);
			}
			this._dtSearchParam_temp_date = DispDate;
			// Only the date part of the limit is kept.
			this._dtSearchParam_max_date = new DateTime(this._dtSearchParam_max_date.Year,this._dtSearchParam_max_date.Month,this._dtSearchParam_max_date.Day);
			this._eSearchParam_SD = l_eSD;
			this.search_param_year = l_iYear;
			// Forward searches stop at most five years ahead of now, and backward ones stop at the
			// first day of 2000, so a five-year look back from a day three years after that floor
			// ends at the floor.
			if(this._eSearchParam_SD==SearchDirection.forward){
				System.DateTime l_dtMaxDate = System.DateTime.Now.AddYears(5);
				if(this._dtSearchParam_max_date>l_dtMaxDate)
				{
					this._dtSearchParam_max_date = l_dtMaxDate;
				}
			}else{
				System.DateTime l_dtMinDate = new DateTime(2000,1,1);
				if(this._dtSearchParam_max_date<l_dtMinDate)
				{
					this._dtSearchParam_max_date = l_dtMinDate;
				}
			}
			// Only multi-year searches show the wait window, centred on the form; bCheck is
			// cleared, because a leftover true would stop this search at its first step.
			if(l_iYear!=0){
				this.wWaitWindow.Location = new Point(this.Width/2+this.Left-this.wWaitWindow.Width/2,this.Height/2+this.Top-this.wWaitWindow.Height/2);
				this.wWaitWindow.bCheck = false;
				this.wWaitWindow.Show(this);
			}
			// The thread starts at text_save_thread, so edits are saved before the first step; in
			// Seach mode that method ends in SessionEnd, which runs the step.
			FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.text_save_thread));
			FileThread.Start(this);
		}
		/// <summary>
		/// One backward step on the shown day: it looks for search_str before the caret and ends
		/// the session with a hit selected. Otherwise it loads the previous day that has a file,
		/// whose SessionEnd runs the next step; past the limit it beeps and goes back to the start
		/// day.
		/// </summary>
		private void text_search_back(int years)
		{
			//下準備 result得る
			int l_iCursorPoint = richTextBox1.SelectionStart ;
			int l_iSelectLength = richTextBox1.SelectedText.Length;
			int l_iEndPoint = richTextBox1.SelectionStart + richTextBox1.SelectedText.Length;
			int l_iFoundPoint;
			//選択文字＝検索文字の場合
			if(richTextBox1.SelectedText == this.search_str){
				l_iEndPoint = l_iEndPoint -1;
			}
			//最長文字数以上の場合
			if(richTextBox1.TextLength<l_iEndPoint){
				l_iEndPoint = richTextBox1.TextLength;
			}
			// With nothing before the caret there is nothing to find, and the search moves on to
			// an earlier day.
			if(l_iEndPoint!=0){
				l_iFoundPoint = richTextBox1.Find(search_str,0,l_iEndPoint,RichTextBoxFinds.Reverse);
				// Mono's Find does not select the hit as Windows does, so it is selected here.
				if(l_iFoundPoint>=0)richTextBox1.Select(l_iFoundPoint,search_str.Length);
				// If the selection did not move, the range is shortened by one more character and
				// searched again.
				if((l_iCursorPoint==richTextBox1.SelectionStart)&&(l_iSelectLength == richTextBox1.SelectedText.Length))
				{
					//検索文字長さを引いて再度
					l_iEndPoint = l_iEndPoint -1;
					l_iFoundPoint = richTextBox1.Find(search_str,0,l_iEndPoint,RichTextBoxFinds.Reverse);
					if(l_iFoundPoint>=0)richTextBox1.Select(l_iFoundPoint,search_str.Length);
				}
				
			}else{
				l_iFoundPoint = -1;
			}

			//result判定
			if((l_iFoundPoint>=0) && (l_iFoundPoint<=l_iEndPoint)){
				multi_mode = eMultiMode.SessionFinal;
				SessionClosing(this);
				return;
			}else{
				//次の月を表示
				DispDate = FindNextDate(DispDate,this._dtSearchParam_max_date,-1);
				// A day after the limit is loaded on a new thread that goes straight into
				// DispByDate_thread, skipping the save step; its SessionEnd call takes the next
				// step.
				if(DispDate>this._dtSearchParam_max_date){
					//ファイルから読み込んで表示
					this.toolStripProgressBar1.Maximum = 3;
					this.toolStripProgressBar1.Value = 0;
					FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.DispByDate_thread));
					FileThread.Start(this);
				}else{
					// With no hit anywhere the editor goes back to the start day, and if it is
					// already there the session just ends.
					this.statusBarPanel1.Text = "";
					//messageBox
					SystemSounds.Beep.Play();
					if(DispDate == this._dtSearchParam_temp_date){
						multi_mode = eMultiMode.SessionFinal;
						SessionClosing(this);
					}else{
						DispDate = this._dtSearchParam_temp_date;
						DispByDate();
					}
				}
			}
		}
		/// <summary>
		/// One forward step, like text_search_back but searching from the caret toward the end,
		/// with case matched.
		/// </summary>
		private void text_search_forward(int years)
		{
			//下準備 result得る
			int l_iCursorPoint = richTextBox1.SelectionStart ;
			int l_iSelectLength = richTextBox1.SelectedText.Length;
			int l_iFoundPoint;
			//選択文字＝検索文字の場合
			if(richTextBox1.SelectedText == this.search_str){
				l_iCursorPoint = l_iCursorPoint+1;
			}
			// At the end of the text nothing is left to search, and the search moves on to a later
			// day.
			if(l_iCursorPoint!=richTextBox1.Text.Length){
				l_iFoundPoint = richTextBox1.Find(search_str,l_iCursorPoint,(RichTextBoxFinds.MatchCase));
				if(l_iFoundPoint>=0)richTextBox1.Select(l_iFoundPoint,search_str.Length);
			}else{
				l_iFoundPoint = -1;
			}

			//result判定
			if(l_iFoundPoint>=0){
				// A hit counts when it lies at or after the start point or when it changed the
				// selection length.
				if((l_iFoundPoint>=l_iCursorPoint)||(l_iSelectLength != richTextBox1.SelectedText.Length))
				{
					multi_mode = eMultiMode.SessionFinal;
					SessionClosing(this);
					return;
				}
			}
			//次の月を表示
			DispDate = FindNextDate(DispDate,this._dtSearchParam_max_date,1);
			if(DispDate<this._dtSearchParam_max_date){
				//ファイルから読み込んで表示
				this.toolStripProgressBar1.Maximum = 3;
				this.toolStripProgressBar1.Value = 0;
				FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.DispByDate_thread));
				FileThread.Start(this);
			}else{
				this.statusBarPanel1.Text = "";
				//messageBox
				SystemSounds.Beep.Play();
				if(DispDate == this._dtSearchParam_temp_date){
					multi_mode = eMultiMode.SessionFinal;
					SessionClosing(this);
				}else{
					DispDate = this._dtSearchParam_temp_date;
					DispByDate();
				}
			}
		}
		/// <summary>
		/// Steps a day at a time from startdate toward limitdate, with step +1 or -1, and returns
		/// the first day whose .rtf or .txt file exists, or else the limit. Stepping back from a
		/// day whose nearest file is three days earlier probes two empty days and returns the
		/// third; a startdate already at the limit comes back unchanged.
		/// </summary>
		private System.DateTime FindNextDate(System.DateTime startdate,System.DateTime limitdate,int step){
			bool bContinue;
			string l_sFileName="";
			bool l_bExist=false;
			do{
				if(step>0){
					bContinue = (startdate<limitdate);
				}else{
					bContinue = (startdate>limitdate);
				}
				if(bContinue){
					startdate = startdate.AddDays(step);
					l_bExist = false;
					this.create_filename(ref l_sFileName,startdate,true);
					if(!File.Exists(l_sFileName)){
						create_filename(ref l_sFileName,startdate,false);
						if(File.Exists(l_sFileName)){
							l_bExist = true;
						}
					}else{
						l_bExist = true;
					}
					// Each probed day is shown, so long searches display their progress.
					this.statusBarPanel1.Text = "全部検索中:" + startdate.ToLongDateString();
				}else{
					l_bExist = true;
					this.statusBarPanel1.Text = "";
				}
			}while(!l_bExist);
			return startdate;
		}

		private void menuVersion_Info_Click(object sender, System.EventArgs e) {
			Version_Info ver = new Version_Info();
			ver.Owner = this;
			ver.ShowDialog();
		}
		/// <summary>
		/// Opens ReadMe.txt from the program's folder with the program the system associates with
		/// it; a SystemException, such as for a missing file, shows a message instead.
		/// </summary>
		private void menuHelp_Click(object sender, System.EventArgs e) {
			Process myProcess = new Process();
			myProcess.StartInfo.FileName = this.app_dir + "\\ReadMe.txt";
			try{
				myProcess.Start();
			}
			catch (System.SystemException){
				System.Windows.Forms.MessageBox.Show(this,"ヘルプファイルが見つかりません。","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Goes through Form1_FormClosing, which cancels this first close and saves before the form
		/// really closes.
		/// </summary>
		private void menuExit_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		/// <summary>
		/// The first close is always cancelled. It saves settings and starts the save thread in
		/// Exit mode, and SessionEnd then calls Close again, unless the memo could not be written;
		/// because multi_mode is Exit by then, that second close is let through.
		/// </summary>
		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			if(multi_mode != eMultiMode.Exit){
				Save_reg();
				text_save_end();
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Deactivate also fires when focus moves to the calendar or a dialog; ActiveForm is null
		/// only when another program takes the focus, and only then are edits saved.
		/// </summary>
		private void Form1_Deactivate(object sender, System.EventArgs e) {
			if(System.Windows.Forms.Form.ActiveForm == null){
				text_save();
			}
		}
		private void Form1_Activated(object sender, System.EventArgs e) {
			richTextBox1.Focus();
		}

		/// <summary>
		/// Writes the toggles as 1 or 0 together with the window bounds; the bounds are skipped
		/// while the window is maximised or minimised, so the normal size is kept.
		/// </summary>
		private void Save_reg(){
			if(ToolAutoSave.Checked){
				Save_Reg.SetValue("AutoSave",1);
			}else{
				Save_Reg.SetValue("AutoSave",0);
			}
			if(toolTextReturn.Checked){
				Save_Reg.SetValue("text_ret",1);
			}else{
				Save_Reg.SetValue("text_ret",0);
			}
			if(toolCal.Checked){
				Save_Reg.SetValue("Cal",1);
			}else{
				Save_Reg.SetValue("Cal",0);
			}
			if(WindowState == FormWindowState.Normal){
				Save_Reg.SetValue("top",Location.Y);
				Save_Reg.SetValue("left",Location.X);
				Save_Reg.SetValue("cx",Size.Width);
				Save_Reg.SetValue("cy",Size.Height);
			}
		}
		/// <summary>
		/// Starts a session only when change_text is set, so autosave ticks and deactivations
		/// without edits do nothing.
		/// </summary>
		private void text_save(){
			if(change_text){
				this.multi_mode = eMultiMode.Save;
				this.SessionOpening();
				toolStripProgressBar1.Value = 0;
				toolStripProgressBar1.Maximum = 2;
				FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.text_save_thread));
				FileThread.Start(this);
			}
		}
		/// <summary>
		/// Unlike text_save it runs even without edits, because its Exit session has to reach
		/// SessionEnd to close the form.
		/// </summary>
		private void text_save_end(){
			this.multi_mode = eMultiMode.Exit;
			this.SessionOpening();
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Maximum = 2;
			FileThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.text_save_thread));
			FileThread.Start(this);
		}
		private void text_save_thread(Object obj_data){
			// Mono's controls are not thread-safe, so the body runs on the window's thread. The text
			// box is asked, as the form's InvokeRequired is false under Mono while Load runs.
			if(richTextBox1.InvokeRequired){
				richTextBox1.Invoke(new System.Threading.ParameterizedThreadStart(this.text_save_thread),obj_data);
				return;
			}
			// Runs on the window's thread: it writes the current file when change_text is set,
			// then loads the new day for DayChange or ends through SessionEnd.
			Form1 frm;
			frm = (Form1)obj_data;
			if(change_text){
				change_text = false;

				// An empty editor deletes the day's file instead of writing one, so an emptied day
				// counts as not created again.
				if(richTextBox1.Text == ""){
					if(file_name != ""){
						File.Delete(file_name);
					}
				}else{
					toolStripProgressBar1.Value += 1;
					System.IO.Directory.CreateDirectory(directory_name + "\\" + DispDate.Year.ToString());

					try{
						StreamWriter writer;
						if(this.rtf){
							writer = new StreamWriter(this.file_name,false,Encoding.ASCII);
							writer.Write(rtf_unicode(this.richTextBox1));
						}else{
							writer = new StreamWriter(this.file_name,false,Encoding.UTF8);
							writer.Write(this.richTextBox1.Text);
						}
						writer.Close();
						LastChange = new DateTime(DateTime.Now.Ticks);
						statusBarSaveTime.Text = LastChange.ToString();
						statusBarKOUSIN.Text = "保存済み";

					}
					catch(System.Exception fileerror){
						System.Windows.Forms.MessageBox.Show(frm,fileerror.Message,"ファイルエラー");
						// The edit stays, still unsaved, on the day its file is named for: the session
						// ends there as a plain save, with no other day loaded and no close; a search of
						// this day alone goes on. Autosave tries again after 5 more idle seconds.
						change_text = true;
						LastChange = new DateTime(DateTime.Now.Ticks);
						if(frm.multi_mode != eMultiMode.Seach || search_param_year != 0){
							frm.multi_mode = eMultiMode.Save;
							// memoyyyyMMdd.rtf and .txt both end in the 12 characters yyyyMMdd
							// plus a 4-character extension, so the 8 characters starting 12 from
							// the end give the day the edit belongs to.
							DispDate = DateTime.ParseExact(file_name.Substring(file_name.Length - 12,8),"yyyyMMdd",null);
							changecal(frm);
						}
					}
					toolStripProgressBar1.Value += 1;
				}
				if(cal != null){
					cal._boldedDate = DispDate.AddYears(-1);
				}
			}else{
				// Without edits, both save steps of the progress bar are counted at once.
				toolStripProgressBar1.Value += 2;
			}
			// DayChange becomes Load before loading, so the SessionEnd at the end of
			// DispByDate_thread closes the session. A failed write has already switched the mode
			// to Save, so the other day is never loaded.
			switch(frm.multi_mode){
				case eMultiMode.DayChange:
					multi_mode = eMultiMode.Load;
					this.DispByDate_thread(frm);
					break;
				default:
					SessionEnd(frm);
					break;
			}
		}

		/// <summary>
		/// Mono's RichTextBox writes a character above U+00FF as \' with 3 or 4 hex digits, which
		/// no reader takes back (\' takes two), so such a character is written as RTF's \uN? here.
		/// Each non-ASCII character of the text stands, in order, as one \' escape in the body.
		/// </summary>
		private string rtf_unicode(RichTextBox box){
			string rtf = box.Rtf;
			// The search for escapes starts at the first \pard, so \' escapes before it are
			// skipped.
			int pos = rtf.IndexOf("\\pard");
			foreach(char c in box.Text){
				if(c > 0x7F){
					pos = rtf.IndexOf("\\'",pos);
					if(c > 0xFF){
						rtf = rtf.Remove(pos,2 + ((int)c).ToString("X").Length).Insert(pos,"\\u" + (short)c + "?");
					}
					// Moving past the two characters of \' keeps the next IndexOf from finding the
					// same escape; characters from U+0080 to U+00FF keep their escape unchanged.
					pos += 2;
				}
			}
			return rtf;
		}

		/// <summary>
		/// Stores the strip's position, but only once init is set.
		/// </summary>
		private void ColorTool_LocationChanged(object sender, System.EventArgs e) {
			if(init){
				Save_Reg.SetValue("col_left",ColorTool.Location.X);
				Save_Reg.SetValue("col_top",ColorTool.Location.Y);
			}
		}

		private void MainTool_LocationChanged(object sender, System.EventArgs e) {
			if(init){
				Save_Reg.SetValue("main_left",MainTool.Location.X);
				Save_Reg.SetValue("main_top",MainTool.Location.Y);
			}
		}

		/// <summary>
		/// Autosave runs only once LastChange is more than 5 seconds old. Key presses, text changes
		/// and mouse movement all refresh LastChange, so an active user delays saving. timer_enable
		/// stays false while a day is being loaded, and no save starts inside another session.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e) {
			if(this.timer_enable && multi_mode == eMultiMode.SessionFinal){
				if(this.ToolAutoSave.Checked){
					System.DateTime nowTime = new System.DateTime(System.DateTime.Now.Ticks);
					if((nowTime - LastChange) > System.TimeSpan.FromSeconds(5)){
						text_save();
					}
				}
			}

		}

		/// <summary>
		/// Any key counts as activity, even one that changes nothing.
		/// </summary>
		private void richTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			LastChange = new DateTime(System.DateTime.Now.Ticks);
		}

		/// <summary>
		/// Also called by the font and colour handlers, so those count as edits too.
		/// </summary>
		private void richTextBox1_TextChanged(object sender, System.EventArgs e) {
			change_text = true;
			LastChange = new DateTime(System.DateTime.Now.Ticks);
			statusBarKOUSIN.Text = "変更";
		}

		/// <summary>
		/// Forwards moves from the editor, toolbars, panels and status bar to Form1_MouseMove, with
		/// the control as sender.
		/// </summary>
		private void richTextBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			this.Form1_MouseMove(sender,e);
		}


		/// <summary>
		/// Last mouse position, in form client coordinates.
		/// </summary>
		private Point Prev_Mouse =new Point(0,0);
		private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Converts the sender's point to form coordinates so positions from different controls
			// compare alike; LastChange is refreshed only when the point really changed.
			Point now_Mouse;
			if(sender != this){
				now_Mouse = this.PointToClient((((Control)sender).PointToScreen(new Point(e.X,e.Y))));
			}else{
				now_Mouse = new Point(e.X,e.Y );
			}
			if(now_Mouse != Prev_Mouse){
				Prev_Mouse = now_Mouse;
				LastChange = new DateTime(System.DateTime.Now.Ticks);
			}
		}

		/// <summary>
		/// Starts the clicked link text as a process and shows a message when that fails.
		/// </summary>
		private void richTextBox1_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e) {
			Process myProcess = new Process();

			myProcess.StartInfo.FileName = e.LinkText;
			try{
				myProcess.Start();
			}
			catch (System.SystemException){
				System.Windows.Forms.MessageBox.Show(this,"リンクを実行できません見つかりません。","",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Syncs the check marks with the strips' visibility and locks in the hovered colour slot.
		/// The change-colour item is enabled only for slots 1-3 and 11-13: 12 % 10 is 2, so it is
		/// enabled, while 9 and 19 both give 9 and it stays off.
		/// </summary>
		private void contextToolberMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			メインツールバーToolStripMenuItem.Checked = MainTool.Visible;
			カラーツールバーToolStripMenuItem.Checked = ColorTool.Visible;
			if((col_click > 0)&&(col_click % 10 != 9)){
				色を変更するToolStripMenuItem.Enabled = true;
				col_click_lock = col_click;
			}else{
				色を変更するToolStripMenuItem.Enabled = false;
				col_click_lock = 0;
			}
		}

		/// <summary>
		/// Toggles the strip and stores 1 or 0 under maintool, which Form1_Load reads back.
		/// </summary>
		private void メインツールバーToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if(this.メインツールバーToolStripMenuItem.Checked){
				Save_Reg.SetValue("maintool",0);
				メインツールバーToolStripMenuItem.Checked = false;
				MainTool.Visible = false;
			}else{
				Save_Reg.SetValue("maintool",1);
				メインツールバーToolStripMenuItem.Checked = true;
				MainTool.Visible = true;
			}
		}

		private void カラーツールバーToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if(カラーツールバーToolStripMenuItem.Checked){
				Save_Reg.SetValue("colortool",0);
				カラーツールバーToolStripMenuItem.Checked = false;
				ColorTool.Visible = false;
			}else{
				Save_Reg.SetValue("colortool",1);
				カラーツールバーToolStripMenuItem.Checked = true;
				ColorTool.Visible = true;
			}
		}

		/// <summary>
		/// Copies the selection's foreground or background colour into the slot locked when the
		/// menu opened and stores it; a lock of 0 changes nothing.
		/// </summary>
		private void 色を変更するToolStripMenuItem_Click(object sender, System.EventArgs e) {
			switch(col_click_lock){
			case 1:
				toolStripForeCollor1.ForeColor = richTextBox1.SelectionColor;
				Save_Reg.SetValue("forecolor1",toolStripForeCollor1.ForeColor.ToArgb());
				break;
			case 2:
				toolStripForeCollor2.ForeColor = richTextBox1.SelectionColor;
				Save_Reg.SetValue("forecolor2",toolStripForeCollor2.ForeColor.ToArgb());
				break;
			case 3:
				toolStripForeCollor3.ForeColor = richTextBox1.SelectionColor;
				Save_Reg.SetValue("forecolor3",toolStripForeCollor3.ForeColor.ToArgb());
				break;
			case 9:
				toolStripForeCollor9.ForeColor = richTextBox1.SelectionColor;
				Save_Reg.SetValue("forecolor9",toolStripForeCollor9.ForeColor.ToArgb());
				break;
			case 11:
				toolStripBackCollor1.BackColor = richTextBox1.SelectionBackColor;
				Save_Reg.SetValue("backcolor1",toolStripBackCollor1.BackColor.ToArgb());
				break;
			case 12:
				toolStripBackCollor2.BackColor = richTextBox1.SelectionBackColor;
				Save_Reg.SetValue("backcolor2",toolStripBackCollor2.BackColor.ToArgb());
				break;
			case 13:
				toolStripBackCollor3.BackColor = richTextBox1.SelectionBackColor;
				Save_Reg.SetValue("backcolor3",toolStripBackCollor3.BackColor.ToArgb());
				break;
			case 19:
				toolStripBackCollor9.BackColor = richTextBox1.SelectionBackColor;
				Save_Reg.SetValue("backcolor9",toolStripBackCollor9.BackColor.ToArgb());
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Shared by all eight colour buttons.
		/// </summary>
		private void toolStripForeCollor_MouseLeave(object sender, System.EventArgs e) {
			col_click = 0;
		}

		private void toolStripForeCollor1_MouseEnter(object sender, System.EventArgs e) {
			col_click = 1;
		}

		private void toolStripForeCollor2_MouseEnter(object sender, System.EventArgs e) {
			col_click = 2;
		}

		private void toolStripForeCollor3_MouseEnter(object sender, System.EventArgs e) {
			col_click = 3;
		}

		private void toolStripForeCollor9_MouseEnter(object sender, System.EventArgs e) {
			col_click = 9;
		}

		/// <summary>
		/// Applies the slot's colour to the selection and counts that as an edit.
		/// </summary>
		private void toolStripForeCollor1_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionColor = toolStripForeCollor1.ForeColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripForeCollor2_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionColor = toolStripForeCollor2.ForeColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripForeCollor3_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionColor = toolStripForeCollor3.ForeColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripForeCollor9_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionColor = toolStripForeCollor9.ForeColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripBackCollor1_MouseEnter(object sender, System.EventArgs e) {
			col_click = 11;
		}

		private void toolStripBackCollor2_MouseEnter(object sender, System.EventArgs e) {
			col_click = 12;
		}

		private void toolStripBackCollor3_MouseEnter(object sender, System.EventArgs e) {
			col_click = 13;
		}

		private void toolStripBackCollor9_MouseEnter(object sender, System.EventArgs e) {
			col_click = 19;
		}

		private void toolStripBackCollor1_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionBackColor = toolStripBackCollor1.BackColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripBackCollor2_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionBackColor = toolStripBackCollor2.BackColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripBackCollor3_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionBackColor = toolStripBackCollor3.BackColor;
			richTextBox1_TextChanged(sender,e);
		}

		private void toolStripBackCollor9_Click(object sender, System.EventArgs e) {
			richTextBox1.SelectionBackColor = toolStripBackCollor9.BackColor;
			richTextBox1_TextChanged(sender,e);
		}

		/// <summary>
		/// Fires whenever a strip arrives in the left panel, including the Parent changes made in
		/// Form1_Load; it records panel code 1 and stacks MainTool vertically.
		/// </summary>
		private void toolStripContainer1_LeftToolStripPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
			if(e.Control == ColorTool){
				Save_Reg.SetValue("col_pos",1);
			}else if(e.Control == MainTool){
				Save_Reg.SetValue("main_pos",1);
				MainTool.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			}
		}

		/// <summary>
		/// The bottom panel records code 2 and lays MainTool out horizontally.
		/// </summary>
		private void toolStripContainer1_BottomToolStripPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
			if(e.Control == ColorTool){
				Save_Reg.SetValue("col_pos",2);
			}else if(e.Control == MainTool){
				Save_Reg.SetValue("main_pos",2);
				MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			}
		}

		/// <summary>
		/// The right panel records code 3 and stacks MainTool vertically.
		/// </summary>
		private void toolStripContainer1_RightToolStripPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
			if(e.Control == ColorTool){
				Save_Reg.SetValue("col_pos",3);
			}else if(e.Control == MainTool){
				Save_Reg.SetValue("main_pos",3);
				MainTool.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			}
		}

		/// <summary>
		/// The top panel records code 0 and lays MainTool out horizontally.
		/// </summary>
		private void toolStripContainer1_TopToolStripPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
			if(e.Control == ColorTool){
				Save_Reg.SetValue("col_pos",0);
			}else if(e.Control == MainTool){
				Save_Reg.SetValue("main_pos",0);
				MainTool.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			}
		}

		private void copyToolStripMenuItem_Click(object sender, System.EventArgs e) {
			richTextBox1.Copy();
		}

		private void cutToolStripMenuItem_Click(object sender, System.EventArgs e) {
			richTextBox1.Cut();
		}

		private void PastToolStripMenuItem_Click(object sender, System.EventArgs e) {
			richTextBox1.Paste();
		}

		/// <summary>
		/// Copy and cut need a selection; paste is always offered.
		/// </summary>
		private void contextTextMenu_Opened(object sender, System.EventArgs e) {
			if(richTextBox1.SelectedText.Length == 0){
				copyToolStripMenuItem.Enabled = false;
				cutToolStripMenuItem.Enabled = false;
			}else{
				copyToolStripMenuItem.Enabled = true;
				cutToolStripMenuItem.Enabled = true;
			}
			PastToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Begins a session: wait cursors on both windows; menus, toolbars, status bar and calendar
		/// disabled; focus on the form. SessionClosing undoes each of these.
		/// </summary>
		private void SessionOpening(){
			this.UseWaitCursor = true;
			this.Cursor = Cursors.WaitCursor;
			this.cal.UseWaitCursor = true;
			this.cal.Cursor = Cursors.WaitCursor;
			this.cal.Enabled = false;
			statusBar1.Enabled = false;
			mainMenu.Enabled = false;
			toolStripContainer1.Enabled = false;
			this.Focus();
		}
		/// <summary>
		/// Matches the signature of Control.Focus, so Focus can be run through Invoke.
		/// </summary>
		delegate bool NoParamClallback();
		/// <summary>
		/// Ends a session by re-enabling what SessionOpening disabled. While this application is
		/// active it asks the editor for focus every 100 ms until Focus reports success, then hides
		/// the wait window.
		/// </summary>
		private void SessionClosing(Form1 frm){
			toolStripProgressBar1.Value = 0;
			frm.UseWaitCursor = false;
			frm.cal.UseWaitCursor = false;
			frm.Cursor = Cursors.Arrow;
			frm.cal.Cursor = Cursors.Arrow;
			frm.statusBar1.Enabled = true;
			frm.mainMenu.Enabled = true;
			frm.toolStripContainer1.Enabled = true;
			frm.mainMenu.Refresh();
			frm.toolStripContainer1.Refresh();
			frm.cal.Enabled = true;
			if(Form.ActiveForm != null){
				NoParamClallback setfocus = new NoParamClallback(frm.richTextBox1.Focus);
				NoParamClallback check_focus = new NoParamClallback(frm.richTextBox1.Focus);
				do{
					frm.richTextBox1.Invoke(setfocus);
					// Sessions run on the window's thread: focus arrives only as its messages are pumped.
					Application.DoEvents();
					Thread.Sleep(100);
				}while(!(bool)frm.richTextBox1.Invoke(check_focus));
			}
			wWaitWindow.Visible = false;
			wWaitWindow.Hide();
		}
		/// <summary>
		/// Chooses what follows a finished load or save from multi_mode: Load and Save close the
		/// session, Seach runs the next step, Exit closes the form, and DayChange leaves the
		/// session open.
		/// </summary>
		private void SessionEnd(Form1 frm){
			switch(multi_mode){
				case eMultiMode.Load:
				case eMultiMode.Save:
					multi_mode = eMultiMode.SessionFinal;
					SessionClosing(frm);
					break;
				case eMultiMode.DayChange:
					break;
				case eMultiMode.Seach:
					// A true bCheck stops the search here; it is reset so that the next search
					// starts clear.
					if(wWaitWindow.bCheck == false){
						switch(this._eSearchParam_SD){
							case SearchDirection.forward:
								this.text_search_forward(this.search_param_year);
								break;
							case SearchDirection.back:
							default:
								this.text_search_back(this.search_param_year);
								break;
						}
					}else{
						wWaitWindow.bCheck = false;
						multi_mode = eMultiMode.SessionFinal;
						SessionClosing(this);
					}
					break;
				case eMultiMode.Exit:
					frm.Close();
					break;
				default:
					break;
			}
		}

		private void menuPageSetting_Click(object sender, System.EventArgs e) {
			pageSetupDialog1.ShowDialog();
		}

		private void menuPreview_Click(object sender, System.EventArgs e) {
			// Mono's preview and print dialog leave their own controller on the document, and the
			// other then prints through it; each starts again from the plain one.
			this.printDocument1.PrintController = new StandardPrintController();
			this.printPreviewDialog1.ShowDialog();
		}

		private void menuPrint_Click(object sender, System.EventArgs e) {
			this.printDocument1.PrintController = new StandardPrintController();
			if(this.printDialog1.ShowDialog() == DialogResult.OK)
			{
				this.printDocument1.Print();
			}
		}

		/// <summary>
		/// Every print or preview starts from the first character.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			checkPrint = 0;
		}


		/// <summary>
		/// Prints what fits on the page from checkPrint onward and keeps the returned index as the
		/// next page's start; more pages are requested while that index is below the text length.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
			checkPrint = richTextBox1.Print(checkPrint, richTextBox1.TextLength, e);
			// Check for more pages
			if (checkPrint < richTextBox1.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}


		#region アプリケーションのメイン エントリ ポイント
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the clipboard and the common
		/// dialogs.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.Run(new Form1());
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Holds the timer and both context menus, so Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.StatusStrip statusBar1;
		private System.Windows.Forms.MenuStrip mainMenu;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton Tool_save;
		private System.Windows.Forms.ToolStripButton tool_cal;
		private System.Windows.Forms.ToolStripButton tool_AutoSave;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripStatusLabel statusBarKOUSIN;
		private System.Windows.Forms.ToolStripStatusLabel statusBarSaveTime;
		private System.Windows.Forms.ToolStripStatusLabel statusBarPanel1;
		private System.Windows.Forms.ToolStripStatusLabel statusBarAHA;
		private System.Windows.Forms.ToolStripMenuItem menuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.ToolStripMenuItem menuBackDay;
		private System.Windows.Forms.ToolStripMenuItem menuGoDay;
		private System.Windows.Forms.ToolStripMenuItem menuItem3;
		private System.Windows.Forms.ToolStripMenuItem menuItem4;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripMenuItem menuSave;
		private System.Windows.Forms.ToolStripMenuItem menuExit;
		private System.Windows.Forms.ToolStripMenuItem menuBackMonth;
		private System.Windows.Forms.ToolStripMenuItem menuBackWeek;
		private System.Windows.Forms.ToolStripMenuItem menuGoToday;
		private System.Windows.Forms.ToolStripMenuItem menuGoWeek;
		private System.Windows.Forms.ToolStripMenuItem menuGoMonth;
		private System.Windows.Forms.ToolStripMenuItem menuFindDay;
		private System.Windows.Forms.ToolStripMenuItem menuFindBack;
		private System.Windows.Forms.ToolStripMenuItem menuFindFront;
		private System.Windows.Forms.ToolStripMenuItem menuFindAll;
		private System.Windows.Forms.ToolStripMenuItem menuFileFindBack;
		private System.Windows.Forms.ToolStripMenuItem menuFileFindFront;
		private System.Windows.Forms.ToolStripMenuItem menuVersion_Info;
		private System.Windows.Forms.ToolStripMenuItem menuHelp;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.ToolStrip MainTool;
		private System.Windows.Forms.ToolStripButton ToolSave;
		private System.Windows.Forms.ToolStripButton ToolAutoSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolBackMonth;
		private System.Windows.Forms.ToolStripButton toolBackWeek;
		private System.Windows.Forms.ToolStripButton toolBackDay;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolGoToDay;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolGoDay;
		private System.Windows.Forms.ToolStripButton toolGoWeek;
		private System.Windows.Forms.ToolStripButton toolGoMonth;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolTextReturn;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolProperty;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton toolCal;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton toolRTF;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton toolFontSettiong;
		private System.Windows.Forms.ToolStripButton toolForeColor;
		private System.Windows.Forms.ToolStripButton toolBackColor;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton toolTemplate;
		private System.Windows.Forms.ToolStrip ColorTool;
		private System.Windows.Forms.ToolStripButton toolStripForeCollor1;
		private System.Windows.Forms.ContextMenuStrip contextToolberMenu;
		private System.Windows.Forms.ToolStripButton toolStripForeCollor2;
		private System.Windows.Forms.ToolStripMenuItem メインツールバーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem カラーツールバーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 色を変更するToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripForeCollor3;
		private System.Windows.Forms.ToolStripButton toolStripForeCollor9;
		private System.Windows.Forms.ToolStripButton toolStripBackCollor1;
		private System.Windows.Forms.ToolStripButton toolStripBackCollor2;
		private System.Windows.Forms.ToolStripButton toolStripBackCollor3;
		private System.Windows.Forms.ToolStripButton toolStripBackCollor9;
		private System.Windows.Forms.ContextMenuStrip contextTextMenu;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PastToolStripMenuItem;
		/// <summary>
		/// Progress of the running session; DispByDate_thread widens its maximum by the file's
		/// size.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 機能設定ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem カレンダーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MenuAutoSave;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		/// <summary>
		/// Editor control; its Print method drives printDocument1_PrintPage.
		/// </summary>
		private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;
		private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuPageSetting;
		private System.Windows.Forms.ToolStripMenuItem menuPreview;
		private System.Windows.Forms.ToolStripMenuItem menuPrint;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.contextToolberMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.メインツールバーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.カラーツールバーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.色を変更するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.richTextBox1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.contextTextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MainTool = new System.Windows.Forms.ToolStrip();
			this.ToolSave = new System.Windows.Forms.ToolStripButton();
			this.ToolAutoSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolBackMonth = new System.Windows.Forms.ToolStripButton();
			this.toolBackWeek = new System.Windows.Forms.ToolStripButton();
			this.toolBackDay = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolGoToDay = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolGoDay = new System.Windows.Forms.ToolStripButton();
			this.toolGoWeek = new System.Windows.Forms.ToolStripButton();
			this.toolGoMonth = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolTextReturn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolProperty = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCal = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolRTF = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolFontSettiong = new System.Windows.Forms.ToolStripButton();
			this.toolForeColor = new System.Windows.Forms.ToolStripButton();
			this.toolBackColor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolTemplate = new System.Windows.Forms.ToolStripButton();
			this.ColorTool = new System.Windows.Forms.ToolStrip();
			this.toolStripForeCollor1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripForeCollor2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripForeCollor3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripForeCollor9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBackCollor1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBackCollor2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBackCollor3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripBackCollor9 = new System.Windows.Forms.ToolStripButton();
			this.statusBar1 = new System.Windows.Forms.StatusStrip();
			this.statusBarKOUSIN = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusBarSaveTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.statusBarAHA = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainMenu = new System.Windows.Forms.MenuStrip();
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuAutoSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBackMonth = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBackWeek = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBackDay = new System.Windows.Forms.ToolStripMenuItem();
			this.menuGoToday = new System.Windows.Forms.ToolStripMenuItem();
			this.menuGoDay = new System.Windows.Forms.ToolStripMenuItem();
			this.menuGoWeek = new System.Windows.Forms.ToolStripMenuItem();
			this.menuGoMonth = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFindDay = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFindBack = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFindFront = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFindAll = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileFindBack = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileFindFront = new System.Windows.Forms.ToolStripMenuItem();
			this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.機能設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.カレンダーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuVersion_Info = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Tool_save = new System.Windows.Forms.ToolStripButton();
			this.tool_AutoSave = new System.Windows.Forms.ToolStripButton();
			this.tool_cal = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPageSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.contextToolberMenu.SuspendLayout();
			this.contextTextMenu.SuspendLayout();
			this.MainTool.SuspendLayout();
			this.ColorTool.SuspendLayout();
			this.statusBar1.SuspendLayout();
			this.mainMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			this.toolStripContainer1.BottomToolStripPanel.ContextMenuStrip = this.contextToolberMenu;
			this.toolStripContainer1.BottomToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripContainer1.BottomToolStripPanel.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			this.toolStripContainer1.BottomToolStripPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler( this.toolStripContainer1_BottomToolStripPanel_ControlAdded );
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.AutoScroll = true;
			this.toolStripContainer1.ContentPanel.ContextMenuStrip = this.contextToolberMenu;
			this.toolStripContainer1.ContentPanel.Controls.Add( this.richTextBox1 );
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size( 530, 210 );
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// toolStripContainer1.LeftToolStripPanel
			// 
			this.toolStripContainer1.LeftToolStripPanel.ContextMenuStrip = this.contextToolberMenu;
			this.toolStripContainer1.LeftToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripContainer1.LeftToolStripPanel.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			this.toolStripContainer1.LeftToolStripPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler( this.toolStripContainer1_LeftToolStripPanel_ControlAdded );
			this.toolStripContainer1.Location = new System.Drawing.Point( 0, 26 );
			this.toolStripContainer1.Name = "toolStripContainer1";
			// 
			// toolStripContainer1.RightToolStripPanel
			// 
			this.toolStripContainer1.RightToolStripPanel.ContextMenuStrip = this.contextToolberMenu;
			this.toolStripContainer1.RightToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripContainer1.RightToolStripPanel.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			this.toolStripContainer1.RightToolStripPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler( this.toolStripContainer1_RightToolStripPanel_ControlAdded );
			this.toolStripContainer1.Size = new System.Drawing.Size( 530, 260 );
			this.toolStripContainer1.TabIndex = 1;
			this.toolStripContainer1.TabStop = false;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.ContextMenuStrip = this.contextToolberMenu;
			this.toolStripContainer1.TopToolStripPanel.Controls.Add( this.MainTool );
			this.toolStripContainer1.TopToolStripPanel.Controls.Add( this.ColorTool );
			this.toolStripContainer1.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripContainer1.TopToolStripPanel.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			this.toolStripContainer1.TopToolStripPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler( this.toolStripContainer1_TopToolStripPanel_ControlAdded );
			this.toolStripContainer1.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			// 
			// contextToolberMenu
			// 
			this.contextToolberMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.メインツールバーToolStripMenuItem,
            this.カラーツールバーToolStripMenuItem,
            this.色を変更するToolStripMenuItem} );
			this.contextToolberMenu.Name = "contextToolberMenu";
			this.contextToolberMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextToolberMenu.Size = new System.Drawing.Size( 173, 70 );
			this.contextToolberMenu.Opening += new System.ComponentModel.CancelEventHandler( this.contextToolberMenu_Opening );
			// 
			// メインツールバーToolStripMenuItem
			// 
			this.メインツールバーToolStripMenuItem.Name = "メインツールバーToolStripMenuItem";
			this.メインツールバーToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
			this.メインツールバーToolStripMenuItem.Text = "メインツールバー";
			this.メインツールバーToolStripMenuItem.Click += new System.EventHandler( this.メインツールバーToolStripMenuItem_Click );
			// 
			// カラーツールバーToolStripMenuItem
			// 
			this.カラーツールバーToolStripMenuItem.Name = "カラーツールバーToolStripMenuItem";
			this.カラーツールバーToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
			this.カラーツールバーToolStripMenuItem.Text = "カラーツールバー";
			this.カラーツールバーToolStripMenuItem.Click += new System.EventHandler( this.カラーツールバーToolStripMenuItem_Click );
			// 
			// 色を変更するToolStripMenuItem
			// 
			this.色を変更するToolStripMenuItem.Enabled = false;
			this.色を変更するToolStripMenuItem.Name = "色を変更するToolStripMenuItem";
			this.色を変更するToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
			this.色を変更するToolStripMenuItem.Text = "色を変更する";
			this.色を変更するToolStripMenuItem.Click += new System.EventHandler( this.色を変更するToolStripMenuItem_Click );
			// 
			// richTextBox1
			// 
			this.richTextBox1.AcceptsTab = true;
			this.richTextBox1.ContextMenuStrip = this.contextTextMenu;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.EnableAutoDragDrop = true;
			this.richTextBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.richTextBox1.Location = new System.Drawing.Point( 0, 0 );
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size( 530, 210 );
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			this.richTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler( this.richTextBox1_KeyDown );
			this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler( this.richTextBox1_LinkClicked );
			this.richTextBox1.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			this.richTextBox1.TextChanged += new System.EventHandler( this.richTextBox1_TextChanged );
			// 
			// contextTextMenu
			// 
			this.contextTextMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.PastToolStripMenuItem} );
			this.contextTextMenu.Name = "contextTextMenu";
			this.contextTextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextTextMenu.Size = new System.Drawing.Size( 172, 70 );
			this.contextTextMenu.Opened += new System.EventHandler( this.contextTextMenu_Opened );
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.copyToolStripMenuItem.Size = new System.Drawing.Size( 171, 22 );
			this.copyToolStripMenuItem.Text = "コピー";
			this.copyToolStripMenuItem.Click += new System.EventHandler( this.copyToolStripMenuItem_Click );
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.cutToolStripMenuItem.Size = new System.Drawing.Size( 171, 22 );
			this.cutToolStripMenuItem.Text = "切り取り";
			this.cutToolStripMenuItem.Click += new System.EventHandler( this.cutToolStripMenuItem_Click );
			// 
			// PastToolStripMenuItem
			// 
			this.PastToolStripMenuItem.Name = "PastToolStripMenuItem";
			this.PastToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.PastToolStripMenuItem.Size = new System.Drawing.Size( 171, 22 );
			this.PastToolStripMenuItem.Text = "貼り付け";
			this.PastToolStripMenuItem.Click += new System.EventHandler( this.PastToolStripMenuItem_Click );
			// 
			// MainTool
			// 
			this.MainTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.MainTool.ContextMenuStrip = this.contextToolberMenu;
			this.MainTool.Dock = System.Windows.Forms.DockStyle.None;
			this.MainTool.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.ToolSave,
            this.ToolAutoSave,
            this.toolStripSeparator1,
            this.toolBackMonth,
            this.toolBackWeek,
            this.toolBackDay,
            this.toolStripSeparator2,
            this.toolGoToDay,
            this.toolStripSeparator3,
            this.toolGoDay,
            this.toolGoWeek,
            this.toolGoMonth,
            this.toolStripSeparator4,
            this.toolTextReturn,
            this.toolStripSeparator5,
            this.toolProperty,
            this.toolStripSeparator6,
            this.toolCal,
            this.toolStripSeparator7,
            this.toolRTF,
            this.toolStripSeparator8,
            this.toolFontSettiong,
            this.toolForeColor,
            this.toolBackColor,
            this.toolStripSeparator9,
            this.toolTemplate} );
			this.MainTool.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.MainTool.Location = new System.Drawing.Point( 3, 0 );
			this.MainTool.Name = "MainTool";
			this.MainTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MainTool.Size = new System.Drawing.Size( 457, 25 );
			this.MainTool.TabIndex = 0;
			this.MainTool.Text = "MainTools";
			this.MainTool.LocationChanged += new System.EventHandler( this.MainTool_LocationChanged );
			this.MainTool.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			// 
			// ToolSave
			// 
			this.ToolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolSave.Image")));
			this.ToolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolSave.Name = "ToolSave";
			this.ToolSave.Size = new System.Drawing.Size( 23, 22 );
			this.ToolSave.Text = "上書き保存";
			this.ToolSave.Click += new System.EventHandler( this.ToolSave_Click );
			// 
			// ToolAutoSave
			// 
			this.ToolAutoSave.CheckOnClick = true;
			this.ToolAutoSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolAutoSave.Image = ((System.Drawing.Image)(resources.GetObject("ToolAutoSave.Image")));
			this.ToolAutoSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolAutoSave.Name = "ToolAutoSave";
			this.ToolAutoSave.Size = new System.Drawing.Size( 23, 22 );
			this.ToolAutoSave.Text = "自動保存";
			this.ToolAutoSave.Click += new System.EventHandler( this.ToolAutoSave_Click );
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolBackMonth
			// 
			this.toolBackMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBackMonth.Image = ((System.Drawing.Image)(resources.GetObject("toolBackMonth.Image")));
			this.toolBackMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBackMonth.Name = "toolBackMonth";
			this.toolBackMonth.Size = new System.Drawing.Size( 23, 22 );
			this.toolBackMonth.Text = "1ヶ月戻る";
			this.toolBackMonth.Click += new System.EventHandler( this.toolBackMonth_Click );
			// 
			// toolBackWeek
			// 
			this.toolBackWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBackWeek.Image = ((System.Drawing.Image)(resources.GetObject("toolBackWeek.Image")));
			this.toolBackWeek.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBackWeek.Name = "toolBackWeek";
			this.toolBackWeek.Size = new System.Drawing.Size( 23, 22 );
			this.toolBackWeek.Text = "1週間戻る";
			this.toolBackWeek.Click += new System.EventHandler( this.toolBackWeek_Click );
			// 
			// toolBackDay
			// 
			this.toolBackDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBackDay.Image = ((System.Drawing.Image)(resources.GetObject("toolBackDay.Image")));
			this.toolBackDay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBackDay.Name = "toolBackDay";
			this.toolBackDay.Size = new System.Drawing.Size( 23, 22 );
			this.toolBackDay.Text = "1日戻る";
			this.toolBackDay.Click += new System.EventHandler( this.toolBackDay_Click );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolGoToDay
			// 
			this.toolGoToDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolGoToDay.Image = ((System.Drawing.Image)(resources.GetObject("toolGoToDay.Image")));
			this.toolGoToDay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolGoToDay.Name = "toolGoToDay";
			this.toolGoToDay.Size = new System.Drawing.Size( 23, 22 );
			this.toolGoToDay.Text = "今日へ行く";
			this.toolGoToDay.Click += new System.EventHandler( this.toolGoToDay_Click );
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolGoDay
			// 
			this.toolGoDay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolGoDay.Image = ((System.Drawing.Image)(resources.GetObject("toolGoDay.Image")));
			this.toolGoDay.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolGoDay.Name = "toolGoDay";
			this.toolGoDay.Size = new System.Drawing.Size( 23, 22 );
			this.toolGoDay.Text = "1日進む";
			this.toolGoDay.Click += new System.EventHandler( this.toolGoDay_Click );
			// 
			// toolGoWeek
			// 
			this.toolGoWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolGoWeek.Image = ((System.Drawing.Image)(resources.GetObject("toolGoWeek.Image")));
			this.toolGoWeek.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolGoWeek.Name = "toolGoWeek";
			this.toolGoWeek.Size = new System.Drawing.Size( 23, 22 );
			this.toolGoWeek.Text = "1週間進む";
			this.toolGoWeek.Click += new System.EventHandler( this.toolGoWeek_Click );
			// 
			// toolGoMonth
			// 
			this.toolGoMonth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolGoMonth.Image = ((System.Drawing.Image)(resources.GetObject("toolGoMonth.Image")));
			this.toolGoMonth.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolGoMonth.Name = "toolGoMonth";
			this.toolGoMonth.Size = new System.Drawing.Size( 23, 22 );
			this.toolGoMonth.Text = "1ヶ月進む";
			this.toolGoMonth.Click += new System.EventHandler( this.toolGoMonth_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolTextReturn
			// 
			this.toolTextReturn.CheckOnClick = true;
			this.toolTextReturn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolTextReturn.Image = ((System.Drawing.Image)(resources.GetObject("toolTextReturn.Image")));
			this.toolTextReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolTextReturn.Name = "toolTextReturn";
			this.toolTextReturn.Size = new System.Drawing.Size( 23, 22 );
			this.toolTextReturn.Text = "右で折り返す";
			this.toolTextReturn.Click += new System.EventHandler( this.toolTextReturn_Click );
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolProperty
			// 
			this.toolProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolProperty.Image = ((System.Drawing.Image)(resources.GetObject("toolProperty.Image")));
			this.toolProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolProperty.Name = "toolProperty";
			this.toolProperty.Size = new System.Drawing.Size( 23, 22 );
			this.toolProperty.Text = "設定";
			this.toolProperty.Click += new System.EventHandler( this.toolProperty_Click );
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolCal
			// 
			this.toolCal.CheckOnClick = true;
			this.toolCal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolCal.Image = ((System.Drawing.Image)(resources.GetObject("toolCal.Image")));
			this.toolCal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolCal.Name = "toolCal";
			this.toolCal.Size = new System.Drawing.Size( 23, 22 );
			this.toolCal.Text = "カレンダー表示";
			this.toolCal.Click += new System.EventHandler( this.toolCal_Click );
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolRTF
			// 
			this.toolRTF.CheckOnClick = true;
			this.toolRTF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolRTF.Image = ((System.Drawing.Image)(resources.GetObject("toolRTF.Image")));
			this.toolRTF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolRTF.Name = "toolRTF";
			this.toolRTF.Size = new System.Drawing.Size( 23, 22 );
			this.toolRTF.Text = "RTF形式にする";
			this.toolRTF.Click += new System.EventHandler( this.toolRTF_Click );
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolFontSettiong
			// 
			this.toolFontSettiong.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolFontSettiong.Image = ((System.Drawing.Image)(resources.GetObject("toolFontSettiong.Image")));
			this.toolFontSettiong.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolFontSettiong.Name = "toolFontSettiong";
			this.toolFontSettiong.Size = new System.Drawing.Size( 23, 22 );
			this.toolFontSettiong.Text = "フォントを変える";
			this.toolFontSettiong.Click += new System.EventHandler( this.toolFontSettiong_Click );
			// 
			// toolForeColor
			// 
			this.toolForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolForeColor.Image = ((System.Drawing.Image)(resources.GetObject("toolForeColor.Image")));
			this.toolForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolForeColor.Name = "toolForeColor";
			this.toolForeColor.Size = new System.Drawing.Size( 23, 22 );
			this.toolForeColor.Text = "文字色を変える";
			this.toolForeColor.Click += new System.EventHandler( this.toolForeColor_Click );
			// 
			// toolBackColor
			// 
			this.toolBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolBackColor.Image = ((System.Drawing.Image)(resources.GetObject("toolBackColor.Image")));
			this.toolBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolBackColor.Name = "toolBackColor";
			this.toolBackColor.Size = new System.Drawing.Size( 23, 22 );
			this.toolBackColor.Text = "文字背景色を変える";
			this.toolBackColor.Click += new System.EventHandler( this.toolBackColor_Click );
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size( 6, 25 );
			// 
			// toolTemplate
			// 
			this.toolTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolTemplate.Image = ((System.Drawing.Image)(resources.GetObject("toolTemplate.Image")));
			this.toolTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolTemplate.Name = "toolTemplate";
			this.toolTemplate.Size = new System.Drawing.Size( 23, 22 );
			this.toolTemplate.Text = "テンプレートを貼り付け";
			this.toolTemplate.Click += new System.EventHandler( this.toolTemplate_Click );
			// 
			// ColorTool
			// 
			this.ColorTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ColorTool.ContextMenuStrip = this.contextToolberMenu;
			this.ColorTool.Dock = System.Windows.Forms.DockStyle.None;
			this.ColorTool.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripForeCollor1,
            this.toolStripForeCollor2,
            this.toolStripForeCollor3,
            this.toolStripForeCollor9,
            this.toolStripBackCollor1,
            this.toolStripBackCollor2,
            this.toolStripBackCollor3,
            this.toolStripBackCollor9} );
			this.ColorTool.Location = new System.Drawing.Point( 3, 25 );
			this.ColorTool.Name = "ColorTool";
			this.ColorTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.ColorTool.Size = new System.Drawing.Size( 499, 25 );
			this.ColorTool.TabIndex = 1;
			this.ColorTool.Text = "ColorTools";
			this.ColorTool.LocationChanged += new System.EventHandler( this.ColorTool_LocationChanged );
			this.ColorTool.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			// 
			// toolStripForeCollor1
			// 
			this.toolStripForeCollor1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripForeCollor1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripForeCollor1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripForeCollor1.Image")));
			this.toolStripForeCollor1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripForeCollor1.Name = "toolStripForeCollor1";
			this.toolStripForeCollor1.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripForeCollor1.Text = "前景色１";
			this.toolStripForeCollor1.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripForeCollor1.MouseEnter += new System.EventHandler( this.toolStripForeCollor1_MouseEnter );
			this.toolStripForeCollor1.Click += new System.EventHandler( this.toolStripForeCollor1_Click );
			// 
			// toolStripForeCollor2
			// 
			this.toolStripForeCollor2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripForeCollor2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripForeCollor2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripForeCollor2.Image")));
			this.toolStripForeCollor2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripForeCollor2.Name = "toolStripForeCollor2";
			this.toolStripForeCollor2.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripForeCollor2.Text = "前景色２";
			this.toolStripForeCollor2.ToolTipText = "前景色２";
			this.toolStripForeCollor2.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripForeCollor2.MouseEnter += new System.EventHandler( this.toolStripForeCollor2_MouseEnter );
			this.toolStripForeCollor2.Click += new System.EventHandler( this.toolStripForeCollor2_Click );
			// 
			// toolStripForeCollor3
			// 
			this.toolStripForeCollor3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripForeCollor3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripForeCollor3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripForeCollor3.Image")));
			this.toolStripForeCollor3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripForeCollor3.Name = "toolStripForeCollor3";
			this.toolStripForeCollor3.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripForeCollor3.Text = "前景色３";
			this.toolStripForeCollor3.ToolTipText = "前景色３";
			this.toolStripForeCollor3.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripForeCollor3.MouseEnter += new System.EventHandler( this.toolStripForeCollor3_MouseEnter );
			this.toolStripForeCollor3.Click += new System.EventHandler( this.toolStripForeCollor3_Click );
			// 
			// toolStripForeCollor9
			// 
			this.toolStripForeCollor9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripForeCollor9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripForeCollor9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripForeCollor9.Image")));
			this.toolStripForeCollor9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripForeCollor9.Name = "toolStripForeCollor9";
			this.toolStripForeCollor9.Size = new System.Drawing.Size( 48, 22 );
			this.toolStripForeCollor9.Text = "前景色";
			this.toolStripForeCollor9.ToolTipText = "最後に設定した前景色";
			this.toolStripForeCollor9.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripForeCollor9.MouseEnter += new System.EventHandler( this.toolStripForeCollor9_MouseEnter );
			this.toolStripForeCollor9.Click += new System.EventHandler( this.toolStripForeCollor9_Click );
			// 
			// toolStripBackCollor1
			// 
			this.toolStripBackCollor1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBackCollor1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripBackCollor1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBackCollor1.Image")));
			this.toolStripBackCollor1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBackCollor1.Name = "toolStripBackCollor1";
			this.toolStripBackCollor1.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripBackCollor1.Text = "背景色１";
			this.toolStripBackCollor1.ToolTipText = "背景色１";
			this.toolStripBackCollor1.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripBackCollor1.MouseEnter += new System.EventHandler( this.toolStripBackCollor1_MouseEnter );
			this.toolStripBackCollor1.Click += new System.EventHandler( this.toolStripBackCollor1_Click );
			// 
			// toolStripBackCollor2
			// 
			this.toolStripBackCollor2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBackCollor2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripBackCollor2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBackCollor2.Image")));
			this.toolStripBackCollor2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBackCollor2.Name = "toolStripBackCollor2";
			this.toolStripBackCollor2.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripBackCollor2.Text = "背景色２";
			this.toolStripBackCollor2.ToolTipText = "背景色２";
			this.toolStripBackCollor2.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripBackCollor2.MouseEnter += new System.EventHandler( this.toolStripBackCollor2_MouseEnter );
			this.toolStripBackCollor2.Click += new System.EventHandler( this.toolStripBackCollor2_Click );
			// 
			// toolStripBackCollor3
			// 
			this.toolStripBackCollor3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBackCollor3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripBackCollor3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBackCollor3.Image")));
			this.toolStripBackCollor3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBackCollor3.Name = "toolStripBackCollor3";
			this.toolStripBackCollor3.Size = new System.Drawing.Size( 60, 22 );
			this.toolStripBackCollor3.Text = "背景色３";
			this.toolStripBackCollor3.ToolTipText = "背景色３";
			this.toolStripBackCollor3.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripBackCollor3.MouseEnter += new System.EventHandler( this.toolStripBackCollor3_MouseEnter );
			this.toolStripBackCollor3.Click += new System.EventHandler( this.toolStripBackCollor3_Click );
			// 
			// toolStripBackCollor9
			// 
			this.toolStripBackCollor9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripBackCollor9.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.toolStripBackCollor9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBackCollor9.Image")));
			this.toolStripBackCollor9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripBackCollor9.Name = "toolStripBackCollor9";
			this.toolStripBackCollor9.Size = new System.Drawing.Size( 48, 22 );
			this.toolStripBackCollor9.Text = "背景色";
			this.toolStripBackCollor9.ToolTipText = "最後に設定した背景色";
			this.toolStripBackCollor9.MouseLeave += new System.EventHandler( this.toolStripForeCollor_MouseLeave );
			this.toolStripBackCollor9.MouseEnter += new System.EventHandler( this.toolStripBackCollor9_MouseEnter );
			this.toolStripBackCollor9.Click += new System.EventHandler( this.toolStripBackCollor9_Click );
			// 
			// statusBar1
			// 
			this.statusBar1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.statusBarKOUSIN,
            this.statusBarSaveTime,
            this.statusBarPanel1,
            this.toolStripProgressBar1,
            this.statusBarAHA} );
			this.statusBar1.Location = new System.Drawing.Point( 0, 286 );
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size( 530, 27 );
			this.statusBar1.TabIndex = 2;
			this.statusBar1.Text = "statusStrip1";
			this.statusBar1.MouseMove += new System.Windows.Forms.MouseEventHandler( this.richTextBox1_MouseMove );
			// 
			// statusBarKOUSIN
			// 
			this.statusBarKOUSIN.AutoSize = false;
			this.statusBarKOUSIN.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusBarKOUSIN.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.statusBarKOUSIN.Name = "statusBarKOUSIN";
			this.statusBarKOUSIN.Size = new System.Drawing.Size( 70, 22 );
			this.statusBarKOUSIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusBarKOUSIN.ToolTipText = "更新状況";
			// 
			// statusBarSaveTime
			// 
			this.statusBarSaveTime.AutoSize = false;
			this.statusBarSaveTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusBarSaveTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.statusBarSaveTime.Name = "statusBarSaveTime";
			this.statusBarSaveTime.Size = new System.Drawing.Size( 150, 22 );
			this.statusBarSaveTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.statusBarSaveTime.ToolTipText = "保存時間";
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusBarPanel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Size = new System.Drawing.Size( 121, 22 );
			this.statusBarPanel1.Spring = true;
			this.statusBarPanel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.MarqueeAnimationSpeed = 50;
			this.toolStripProgressBar1.Maximum = 10;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size( 80, 21 );
			this.toolStripProgressBar1.Value = 10;
			// 
			// statusBarAHA
			// 
			this.statusBarAHA.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusBarAHA.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.statusBarAHA.Margin = new System.Windows.Forms.Padding( 2, 3, 2, 2 );
			this.statusBarAHA.Name = "statusBarAHA";
			this.statusBarAHA.Size = new System.Drawing.Size( 88, 22 );
			this.statusBarAHA.Text = "毎日メモ2008";
			this.statusBarAHA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.statusBarAHA.ToolTipText = "タイトル";
			// 
			// mainMenu
			// 
			this.mainMenu.ContextMenuStrip = this.contextToolberMenu;
			this.mainMenu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.設定ToolStripMenuItem,
            this.印刷ToolStripMenuItem,
            this.menuItem4} );
			this.mainMenu.Location = new System.Drawing.Point( 0, 0 );
			this.mainMenu.Name = "mainMenu";
			this.mainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.mainMenu.Size = new System.Drawing.Size( 530, 26 );
			this.mainMenu.TabIndex = 0;
			this.mainMenu.Text = "menuStrip1";
			// 
			// menuItem1
			// 
			this.menuItem1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuSave,
            this.menuExit,
            this.MenuAutoSave} );
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Size = new System.Drawing.Size( 68, 22 );
			this.menuItem1.Text = "ファイル";
			// 
			// menuSave
			// 
			this.menuSave.Name = "menuSave";
			this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.menuSave.Size = new System.Drawing.Size( 183, 22 );
			this.menuSave.Text = "上書き保存";
			this.menuSave.Click += new System.EventHandler( this.ToolSave_Click );
			// 
			// menuExit
			// 
			this.menuExit.Name = "menuExit";
			this.menuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.menuExit.Size = new System.Drawing.Size( 183, 22 );
			this.menuExit.Text = "終了";
			this.menuExit.Click += new System.EventHandler( this.menuExit_Click );
			// 
			// MenuAutoSave
			// 
			this.MenuAutoSave.CheckOnClick = true;
			this.MenuAutoSave.Name = "MenuAutoSave";
			this.MenuAutoSave.Size = new System.Drawing.Size( 183, 22 );
			this.MenuAutoSave.Text = "自動保存";
			this.MenuAutoSave.Click += new System.EventHandler( this.ToolAutoSave_Click );
			// 
			// menuItem2
			// 
			this.menuItem2.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuBackMonth,
            this.menuBackWeek,
            this.menuBackDay,
            this.menuGoToday,
            this.menuGoDay,
            this.menuGoWeek,
            this.menuGoMonth} );
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Size = new System.Drawing.Size( 68, 22 );
			this.menuItem2.Text = "日付移動";
			// 
			// menuBackMonth
			// 
			this.menuBackMonth.Name = "menuBackMonth";
			this.menuBackMonth.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuBackMonth.Size = new System.Drawing.Size( 205, 22 );
			this.menuBackMonth.Text = "１ヶ月戻る";
			this.menuBackMonth.Click += new System.EventHandler( this.toolBackMonth_Click );
			// 
			// menuBackWeek
			// 
			this.menuBackWeek.Name = "menuBackWeek";
			this.menuBackWeek.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
			| System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuBackWeek.Size = new System.Drawing.Size( 205, 22 );
			this.menuBackWeek.Text = "1週間戻る";
			this.menuBackWeek.Click += new System.EventHandler( this.toolBackWeek_Click );
			// 
			// menuBackDay
			// 
			this.menuBackDay.Name = "menuBackDay";
			this.menuBackDay.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
			| System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuBackDay.Size = new System.Drawing.Size( 205, 22 );
			this.menuBackDay.Text = "１日戻る";
			this.menuBackDay.Click += new System.EventHandler( this.toolBackDay_Click );
			// 
			// menuGoToday
			// 
			this.menuGoToday.Name = "menuGoToday";
			this.menuGoToday.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuGoToday.Size = new System.Drawing.Size( 205, 22 );
			this.menuGoToday.Text = "今日へ行く";
			this.menuGoToday.Click += new System.EventHandler( this.toolGoToDay_Click );
			// 
			// menuGoDay
			// 
			this.menuGoDay.Name = "menuGoDay";
			this.menuGoDay.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
			| System.Windows.Forms.Keys.MButton) 
			| System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuGoDay.Size = new System.Drawing.Size( 205, 22 );
			this.menuGoDay.Text = "1日進む";
			this.menuGoDay.Click += new System.EventHandler( this.toolGoDay_Click );
			// 
			// menuGoWeek
			// 
			this.menuGoWeek.Name = "menuGoWeek";
			this.menuGoWeek.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuGoWeek.Size = new System.Drawing.Size( 205, 22 );
			this.menuGoWeek.Text = "1週間進む";
			this.menuGoWeek.Click += new System.EventHandler( this.toolGoWeek_Click );
			// 
			// menuGoMonth
			// 
			this.menuGoMonth.Name = "menuGoMonth";
			this.menuGoMonth.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Alt)));
			this.menuGoMonth.Size = new System.Drawing.Size( 205, 22 );
			this.menuGoMonth.Text = "1ヶ月進む";
			this.menuGoMonth.Click += new System.EventHandler( this.toolGoMonth_Click );
			// 
			// menuItem3
			// 
			this.menuItem3.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuFindDay,
            this.menuFindBack,
            this.menuFindFront,
            this.menuFindAll,
            this.menuFileFindBack,
            this.menuFileFindFront} );
			this.menuItem3.Name = "menuItem3";
			this.menuItem3.Size = new System.Drawing.Size( 44, 22 );
			this.menuItem3.Text = "検索";
			// 
			// menuFindDay
			// 
			this.menuFindDay.Name = "menuFindDay";
			this.menuFindDay.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.menuFindDay.Size = new System.Drawing.Size( 207, 22 );
			this.menuFindDay.Text = "通常検索";
			this.menuFindDay.Click += new System.EventHandler( this.menuFindDay_Click );
			// 
			// menuFindBack
			// 
			this.menuFindBack.Name = "menuFindBack";
			this.menuFindBack.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
			this.menuFindBack.Size = new System.Drawing.Size( 207, 22 );
			this.menuFindBack.Text = "上へ探す";
			this.menuFindBack.Click += new System.EventHandler( this.menuFindBack_Click );
			// 
			// menuFindFront
			// 
			this.menuFindFront.Name = "menuFindFront";
			this.menuFindFront.ShortcutKeys = System.Windows.Forms.Keys.F3;
			this.menuFindFront.Size = new System.Drawing.Size( 207, 22 );
			this.menuFindFront.Text = "下へ探す";
			this.menuFindFront.Click += new System.EventHandler( this.menuFindFront_Click );
			// 
			// menuFindAll
			// 
			this.menuFindAll.Name = "menuFindAll";
			this.menuFindAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift) 
			| System.Windows.Forms.Keys.Control)));
			this.menuFindAll.Size = new System.Drawing.Size( 207, 22 );
			this.menuFindAll.Text = "全部検索";
			this.menuFindAll.Click += new System.EventHandler( this.menuFindAll_Click );
			// 
			// menuFileFindBack
			// 
			this.menuFileFindBack.Name = "menuFileFindBack";
			this.menuFileFindBack.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift)));
			this.menuFileFindBack.Size = new System.Drawing.Size( 207, 22 );
			this.menuFileFindBack.Text = "過去へ探す";
			this.menuFileFindBack.Click += new System.EventHandler( this.menuFileFindBack_Click );
			// 
			// menuFileFindFront
			// 
			this.menuFileFindFront.Name = "menuFileFindFront";
			this.menuFileFindFront.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.menuFileFindFront.Size = new System.Drawing.Size( 207, 22 );
			this.menuFileFindFront.Text = "未来へ探す";
			this.menuFileFindFront.Click += new System.EventHandler( this.menuFileFindFront_Click );
			// 
			// 設定ToolStripMenuItem
			// 
			this.設定ToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.機能設定ToolStripMenuItem,
            this.カレンダーToolStripMenuItem} );
			this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
			this.設定ToolStripMenuItem.Size = new System.Drawing.Size( 44, 22 );
			this.設定ToolStripMenuItem.Text = "設定";
			// 
			// 機能設定ToolStripMenuItem
			// 
			this.機能設定ToolStripMenuItem.Name = "機能設定ToolStripMenuItem";
			this.機能設定ToolStripMenuItem.Size = new System.Drawing.Size( 152, 22 );
			this.機能設定ToolStripMenuItem.Text = "機能設定";
			this.機能設定ToolStripMenuItem.Click += new System.EventHandler( this.toolProperty_Click );
			// 
			// カレンダーToolStripMenuItem
			// 
			this.カレンダーToolStripMenuItem.CheckOnClick = true;
			this.カレンダーToolStripMenuItem.Name = "カレンダーToolStripMenuItem";
			this.カレンダーToolStripMenuItem.Size = new System.Drawing.Size( 152, 22 );
			this.カレンダーToolStripMenuItem.Text = "カレンダー";
			this.カレンダーToolStripMenuItem.Click += new System.EventHandler( this.toolCal_Click );
			// 
			// menuItem4
			// 
			this.menuItem4.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuVersion_Info,
            this.menuHelp} );
			this.menuItem4.Name = "menuItem4";
			this.menuItem4.Size = new System.Drawing.Size( 56, 22 );
			this.menuItem4.Text = "ヘルプ";
			// 
			// menuVersion_Info
			// 
			this.menuVersion_Info.Name = "menuVersion_Info";
			this.menuVersion_Info.Size = new System.Drawing.Size( 168, 22 );
			this.menuVersion_Info.Text = "バージョン情報";
			this.menuVersion_Info.Click += new System.EventHandler( this.menuVersion_Info_Click );
			// 
			// menuHelp
			// 
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.menuHelp.Size = new System.Drawing.Size( 168, 22 );
			this.menuHelp.Text = "ReadMe表示";
			this.menuHelp.Click += new System.EventHandler( this.menuHelp_Click );
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size( 51, 20 );
			this.ファイルToolStripMenuItem.Text = "ファイル";
			// 
			// 上書き保存ToolStripMenuItem
			// 
			this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
			this.上書き保存ToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.上書き保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
			| System.Windows.Forms.Keys.Space) 
			| System.Windows.Forms.Keys.Control)));
			this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size( 177, 22 );
			this.上書き保存ToolStripMenuItem.Text = "上書き保存";
			// 
			// Tool_save
			// 
			this.Tool_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tool_save.Image = ((System.Drawing.Image)(resources.GetObject("Tool_save.Image")));
			this.Tool_save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tool_save.Name = "Tool_save";
			this.Tool_save.Size = new System.Drawing.Size( 23, 22 );
			this.Tool_save.Text = "toolStripButton1";
			// 
			// tool_AutoSave
			// 
			this.tool_AutoSave.CheckOnClick = true;
			this.tool_AutoSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_AutoSave.Image = ((System.Drawing.Image)(resources.GetObject("tool_AutoSave.Image")));
			this.tool_AutoSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_AutoSave.Name = "tool_AutoSave";
			this.tool_AutoSave.Size = new System.Drawing.Size( 23, 22 );
			this.tool_AutoSave.Text = "自動保存";
			// 
			// tool_cal
			// 
			this.tool_cal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tool_cal.Image = ((System.Drawing.Image)(resources.GetObject("tool_cal.Image")));
			this.tool_cal.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tool_cal.Name = "tool_cal";
			this.tool_cal.Size = new System.Drawing.Size( 23, 22 );
			this.tool_cal.Text = "toolStripButton1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size( 23, 22 );
			this.toolStripButton1.Text = "toolStripButton1";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size( 23, 22 );
			this.toolStripButton2.Text = "toolStripButton2";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size( 23, 22 );
			this.toolStripButton3.Text = "toolStripButton3";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler( this.timer1_Tick );
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler( this.printDocument1_PrintPage );
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler( this.printDocument1_BeginPrint );
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size( 0, 0 );
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size( 0, 0 );
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size( 400, 300 );
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// 印刷ToolStripMenuItem
			// 
			this.印刷ToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.menuPageSetting,
            this.menuPreview,
            this.menuPrint} );
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Size = new System.Drawing.Size( 44, 22 );
			this.印刷ToolStripMenuItem.Text = "印刷";
			// 
			// menuPageSetting
			// 
			this.menuPageSetting.Name = "menuPageSetting";
			this.menuPageSetting.Size = new System.Drawing.Size( 160, 22 );
			this.menuPageSetting.Text = "ページ設定";
			this.menuPageSetting.Click += new System.EventHandler( this.menuPageSetting_Click );
			// 
			// menuPreview
			// 
			this.menuPreview.Name = "menuPreview";
			this.menuPreview.Size = new System.Drawing.Size( 160, 22 );
			this.menuPreview.Text = "印刷プレビュー";
			this.menuPreview.Click += new System.EventHandler( this.menuPreview_Click );
			// 
			// menuPrint
			// 
			this.menuPrint.Name = "menuPrint";
			this.menuPrint.Size = new System.Drawing.Size( 160, 22 );
			this.menuPrint.Text = "印刷";
			this.menuPrint.Click += new System.EventHandler( this.menuPrint_Click );
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 530, 313 );
			this.Controls.Add( this.toolStripContainer1 );
			this.Controls.Add( this.mainMenu );
			this.Controls.Add( this.statusBar1 );
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenu;
			this.Name = "Form1";
			this.Text = "DailyMemo2008";
			this.Deactivate += new System.EventHandler( this.Form1_Deactivate );
			this.Load += new System.EventHandler( this.Form1_Load );
			this.SizeChanged += new System.EventHandler( this.Form1_SizeChanged );
			this.Activated += new System.EventHandler( this.Form1_Activated );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Form1_FormClosing );
			this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.Form1_MouseMove );
			this.LocationChanged += new System.EventHandler( this.Form1_LocationChanged );
			this.toolStripContainer1.ContentPanel.ResumeLayout( false );
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout( false );
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout( false );
			this.toolStripContainer1.PerformLayout();
			this.contextToolberMenu.ResumeLayout( false );
			this.contextTextMenu.ResumeLayout( false );
			this.MainTool.ResumeLayout( false );
			this.MainTool.PerformLayout();
			this.ColorTool.ResumeLayout( false );
			this.ColorTool.PerformLayout();
			this.statusBar1.ResumeLayout( false );
			this.statusBar1.PerformLayout();
			this.mainMenu.ResumeLayout( false );
			this.mainMenu.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		#endregion
	}
		#endregion
}
