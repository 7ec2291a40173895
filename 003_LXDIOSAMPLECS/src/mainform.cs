/*
 * Windows Forms sample window that drives one lx_main_class instance, created when the form loads.
 * Each button handler calls one library wrapper and checks the returned int: 0 means success,
 * negative values are errors shown through ErrorMessages.RetMess, and for the I/O reads a positive
 * value means ON. Each handler builds a log text naming the library function and appends it
 * through Addlog. The IP read stores its result in tx_ip_adr, and every I/O handler reads its
 * target address back from that box, so the box is the state shared between them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LXDAC_SAMPLE_CS;

namespace LXDIO_SAMPLE_CS
{
	public class mainform : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button bt_open;
		private System.Windows.Forms.Button bt_close;
		private System.Windows.Forms.Button bt_dll_version;
		private System.Windows.Forms.TextBox tx_dll_version;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.GroupBox groupBoxDLL;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tx_Mac;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button bt_get_ip;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tx_log;
		private System.Windows.Forms.TextBox tx_ip_adr;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button bt_in1;
		private System.Windows.Forms.Button bt_in2;
		private System.Windows.Forms.Button bt_do_on;
		private System.Windows.Forms.Button bt_do_off;
		private System.Windows.Forms.Button bt_get_do;
		private System.Windows.Forms.Label l_in1;
		private System.Windows.Forms.Label l_in2;
		private System.Windows.Forms.Label l_out;

		/// <summary>
		/// Assigned in mainform_Load rather than the constructor, so every handler depends on Load
		/// having run first.
		/// </summary>
		lx_main_class lm;

		/// 
		/// 必要なデザイナ変数です。
		/// 
		private System.ComponentModel.Container components = null;

		public mainform()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// 
		/// 使用されているリソースに後処理を実行します。
		/// 
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, which is the only time managed
			// components are released here.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// 
		private void InitializeComponent()
		{
            this.bt_open = new System.Windows.Forms.Button();
            this.bt_close = new System.Windows.Forms.Button();
            this.bt_dll_version = new System.Windows.Forms.Button();
            this.tx_dll_version = new System.Windows.Forms.TextBox();
            this.mainMenu = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.groupBoxDLL = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tx_Mac = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_get_ip = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_ip_adr = new System.Windows.Forms.TextBox();
            this.tx_log = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.l_in1 = new System.Windows.Forms.Label();
            this.bt_in1 = new System.Windows.Forms.Button();
            this.bt_in2 = new System.Windows.Forms.Button();
            this.bt_do_on = new System.Windows.Forms.Button();
            this.bt_do_off = new System.Windows.Forms.Button();
            this.bt_get_do = new System.Windows.Forms.Button();
            this.l_in2 = new System.Windows.Forms.Label();
            this.l_out = new System.Windows.Forms.Label();
            this.groupBoxDLL.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_open
            // 
            this.bt_open.Location = new System.Drawing.Point(8, 32);
            this.bt_open.Name = "bt_open";
            this.bt_open.TabIndex = 0;
            this.bt_open.Text = "DLLオープン";
            this.bt_open.Click += new System.EventHandler(this.bt_open_Click);
            // 
            // bt_close
            // 
            this.bt_close.Location = new System.Drawing.Point(8, 64);
            this.bt_close.Name = "bt_close";
            this.bt_close.TabIndex = 0;
            this.bt_close.Text = "DLLクローズ";
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // bt_dll_version
            // 
            this.bt_dll_version.Location = new System.Drawing.Point(96, 32);
            this.bt_dll_version.Name = "bt_dll_version";
            this.bt_dll_version.Size = new System.Drawing.Size(232, 23);
            this.bt_dll_version.TabIndex = 0;
            this.bt_dll_version.Text = "DLLバージョンの読み出し";
            this.bt_dll_version.Click += new System.EventHandler(this.bt_dll_version_Click);
            // 
            // tx_dll_version
            // 
            this.tx_dll_version.Location = new System.Drawing.Point(168, 64);
            this.tx_dll_version.Name = "tx_dll_version";
            this.tx_dll_version.Size = new System.Drawing.Size(160, 19);
            this.tx_dll_version.TabIndex = 1;
            this.tx_dll_version.Text = "…不明…";
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "関数リストを見る";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "エラーコードを調べる";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // groupBoxDLL
            // 
            this.groupBoxDLL.Controls.Add(this.bt_open);
            this.groupBoxDLL.Controls.Add(this.bt_close);
            this.groupBoxDLL.Controls.Add(this.bt_dll_version);
            this.groupBoxDLL.Controls.Add(this.tx_dll_version);
            this.groupBoxDLL.Controls.Add(this.label1);
            this.groupBoxDLL.Location = new System.Drawing.Point(8, 8);
            this.groupBoxDLL.Name = "groupBoxDLL";
            this.groupBoxDLL.Size = new System.Drawing.Size(336, 104);
            this.groupBoxDLL.TabIndex = 2;
            this.groupBoxDLL.TabStop = false;
            this.groupBoxDLL.Text = "DLL使用開始終了（オープン／クローズ）";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(96, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "DLL Version";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tx_Mac);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.bt_get_ip);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tx_ip_adr);
            this.groupBox1.Location = new System.Drawing.Point(8, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 144);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LX-1121PRY／1121PSRのIPアドレスを確認する";
            // 
            // tx_Mac
            // 
            this.tx_Mac.Location = new System.Drawing.Point(192, 24);
            this.tx_Mac.Name = "tx_Mac";
            this.tx_Mac.Size = new System.Drawing.Size(128, 19);
            this.tx_Mac.TabIndex = 4;
            this.tx_Mac.Text = "00-20-4A-8A-28-DF";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(112, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "MACアドレス";
            // 
            // bt_get_ip
            // 
            this.bt_get_ip.Location = new System.Drawing.Point(192, 56);
            this.bt_get_ip.Name = "bt_get_ip";
            this.bt_get_ip.Size = new System.Drawing.Size(128, 23);
            this.bt_get_ip.TabIndex = 4;
            this.bt_get_ip.Text = "IP読み出し";
            this.bt_get_ip.Click += new System.EventHandler(this.bt_get_ip_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "現在のIPアドレスを読み出します";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "LX-1121PRY/LX1121PSRのIPアドレス";
            // 
            // tx_ip_adr
            // 
            this.tx_ip_adr.Location = new System.Drawing.Point(192, 112);
            this.tx_ip_adr.Name = "tx_ip_adr";
            this.tx_ip_adr.Size = new System.Drawing.Size(128, 19);
            this.tx_ip_adr.TabIndex = 4;
            this.tx_ip_adr.Text = "…不明…";
            // 
            // tx_log
            // 
            this.tx_log.Location = new System.Drawing.Point(352, 136);
            this.tx_log.Multiline = true;
            this.tx_log.Name = "tx_log";
            this.tx_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tx_log.Size = new System.Drawing.Size(312, 128);
            this.tx_log.TabIndex = 4;
            this.tx_log.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.l_in1);
            this.groupBox2.Controls.Add(this.bt_in1);
            this.groupBox2.Controls.Add(this.bt_in2);
            this.groupBox2.Controls.Add(this.bt_do_on);
            this.groupBox2.Controls.Add(this.bt_do_off);
            this.groupBox2.Controls.Add(this.bt_get_do);
            this.groupBox2.Controls.Add(this.l_in2);
            this.groupBox2.Controls.Add(this.l_out);
            this.groupBox2.Location = new System.Drawing.Point(352, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 120);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "I/Oの読み取り・制御(ON/OFF)";
            // 
            // l_in1
            // 
            this.l_in1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_in1.Location = new System.Drawing.Point(8, 24);
            this.l_in1.Name = "l_in1";
            this.l_in1.Size = new System.Drawing.Size(80, 24);
            this.l_in1.TabIndex = 1;
            // 
            // bt_in1
            // 
            this.bt_in1.Location = new System.Drawing.Point(8, 56);
            this.bt_in1.Name = "bt_in1";
            this.bt_in1.Size = new System.Drawing.Size(80, 23);
            this.bt_in1.TabIndex = 0;
            this.bt_in1.Text = "入力読取(1)";
            this.bt_in1.Click += new System.EventHandler(this.bt_in1_Click);
            // 
            // bt_in2
            // 
            this.bt_in2.Location = new System.Drawing.Point(96, 56);
            this.bt_in2.Name = "bt_in2";
            this.bt_in2.Size = new System.Drawing.Size(80, 23);
            this.bt_in2.TabIndex = 0;
            this.bt_in2.Text = "入力読取(2)";
            this.bt_in2.Click += new System.EventHandler(this.bt_in2_Click);
            // 
            // bt_do_on
            // 
            this.bt_do_on.Location = new System.Drawing.Point(184, 56);
            this.bt_do_on.Name = "bt_do_on";
            this.bt_do_on.Size = new System.Drawing.Size(56, 23);
            this.bt_do_on.TabIndex = 0;
            this.bt_do_on.Text = "ON";
            this.bt_do_on.Click += new System.EventHandler(this.bt_do_on_Click);
            // 
            // bt_do_off
            // 
            this.bt_do_off.Location = new System.Drawing.Point(248, 56);
            this.bt_do_off.Name = "bt_do_off";
            this.bt_do_off.Size = new System.Drawing.Size(56, 23);
            this.bt_do_off.TabIndex = 0;
            this.bt_do_off.Text = "OFF";
            this.bt_do_off.Click += new System.EventHandler(this.bt_do_off_Click);
            // 
            // bt_get_do
            // 
            this.bt_get_do.Location = new System.Drawing.Point(184, 88);
            this.bt_get_do.Name = "bt_get_do";
            this.bt_get_do.Size = new System.Drawing.Size(120, 23);
            this.bt_get_do.TabIndex = 0;
            this.bt_get_do.Text = "出力読取";
            this.bt_get_do.Click += new System.EventHandler(this.bt_get_do_Click);
            // 
            // l_in2
            // 
            this.l_in2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_in2.Location = new System.Drawing.Point(96, 24);
            this.l_in2.Name = "l_in2";
            this.l_in2.Size = new System.Drawing.Size(80, 24);
            this.l_in2.TabIndex = 1;
            // 
            // l_out
            // 
            this.l_out.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_out.Location = new System.Drawing.Point(184, 24);
            this.l_out.Name = "l_out";
            this.l_out.Size = new System.Drawing.Size(120, 24);
            this.l_out.TabIndex = 1;
            // 
            // mainform
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(674, 268);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tx_log);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxDLL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu;
            this.MinimizeBox = false;
            this.Name = "mainform";
            this.Text = "LX-1121PRY／LX-1221PSRサンプルプログラム";
            this.Load += new System.EventHandler(this.mainform_Load);
            this.groupBoxDLL.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// 
		/// アプリケーションのメイン エントリ ポイントです。
		/// 
		[STAThread]
		static void Main() 
		{
			// Application.Run blocks until the form closes; WinForms needs the STAThread attribute
			// on Main.
			Application.Run(new mainform());
		}

		/// <summary>
		/// Appends one line and then moves the caret to the end and scrolls, so the newest entry
		/// stays visible. Callers' texts already end with "\r\n", so each entry is followed by a
		/// blank line.
		/// </summary>
		private void Addlog(string log)
		{
			tx_log.Text = tx_log.Text + log + "\r\n";
			tx_log.SelectionStart = tx_log.Text.Length;
			tx_log.ScrollToCaret();
		}

		//------------------------------------------------------------------------
		
		private void mainform_Load(object sender, System.EventArgs e)
		{
			lm = new lx_main_class();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Starts Notepad with a relative file name. Dispose only frees this Process object;
			// the Notepad process keeps running.
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = "notepad.exe";
			p.StartInfo.Arguments = "LX-1xxx_Func.txt";
			p.Start();
			p.Dispose();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = "notepad.exe";
			p.StartInfo.Arguments = "LX-1xxx_ErrorCode.txt";
			p.Start();
			p.Dispose();
		}

		private void bt_open_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;

			log = "ＤＬＬオープン・・・\r\n";
			// The log shows the library-level name Lx_Open, while the actual call goes through the
			// lm wrapper.
			log = log + "　関数呼び出し：ret = Lx_Open()\r\n";


			ret = lm.Open();
			// Only 0 counts as success; any other value is treated as an error code.
			if(ret == 0)
				log = log + "　オープン成功\r\n";
			else
				log = log + "　オープン失敗:" + ErrorMessages.RetMess(ret) + "\r\n";

			Addlog(log);
		}

		private void bt_close_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;

			log = "ＤＬＬクローズ・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_Close()\r\n";

			ret = lm.Close();
			if(ret == 0)
				log = log + "　クローズ成功\r\n";
			else
				log = log + "　クローズ失敗：" + ErrorMessages.RetMess(ret) + "\r\n";

			Addlog(log);
		}

		private void bt_dll_version_Click(object sender, System.EventArgs e)
		{
			string log;
			string ver = "";
			int ret;

			log = "ＤＬＬバージョンの読み出し・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_Get_Dll_Version(Dll_Ver, Len(Dll_Ver))\r\n";

			// ver is filled through ref. On failure the box is reset to the placeholder text so a
			// stale version is not left on screen.
			ret = lm.GetDllVersion(ref ver);
			if(ret == 0)
			{
				log = log + "　読み出し成功：" + ver + "\r\n";
				tx_dll_version.Text = ver;
			}
			else
			{
				log = log + "　読み出し失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
				tx_dll_version.Text = "…不明…";
			}

			Addlog(log);
		}


		private void bt_get_ip_Click(object sender, System.EventArgs e)
		{
			string Macadr;
			string log;
			string ipadr = "";
			int ret;

			// The MAC text is passed exactly as typed, with no format check here; its default
			// comes from InitializeComponent.
			Macadr = tx_Mac.Text;

			log = "ＩＰ読み出し・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_Get_IPAddress(MacAdrs, IP_Adrs, Len(IP_Adrs))\r\n";

			ret = lm.Get_IPAddress(Macadr, ref ipadr);
			if(ret == 0)
			{
                log = log + "　読み出し成功：" + ipadr + "\r\n";
				// This box is the address source for all four I/O buttons, so a successful read
				// here sets their target.
				tx_ip_adr.Text = ipadr;
			}
			else
			{
				log = log + "　読み出し失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
				tx_ip_adr.Text = "…不明…";
			}
			Addlog(log);
		}

		private void bt_in1_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;
			string ipadr;

			// The address is taken as it stands in the box; before any successful IP read it still
			// holds the placeholder text from InitializeComponent.
			ipadr = tx_ip_adr.Text;

			log = "入力の読み取り・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_1x21_Get_Di(IP_Adrs, IOch)\r\n";

			// Channel 1. ret < 0 is an error, 0 is OFF (green label), and any positive value is ON
			// (red label); e.g. ret = 1 turns l_in1 red.
			ret = lm.Get_1x21_Di(ipadr, 1);
			if(ret < 0)
				log = log + "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
			else if(ret == 0)
			{	log = log + "　読み取り成功：入力はOFF\r\n";
				l_in1.BackColor = Color.Green;
			}
			else
			{
				log = log + "　読み取り成功：入力はON\r\n";
				l_in1.BackColor = Color.Red;
			}
			Addlog(log);
		}

		private void bt_in2_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;
			string ipadr;

			ipadr = tx_ip_adr.Text;

			log = "入力の読み取り・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_1x21_Get_Di(IP_Adrs, IOch)\r\n";

			// Same three-way handling as input 1, but on channel 2 and label l_in2.
			ret = lm.Get_1x21_Di(ipadr, 2);
			if(ret < 0)
				log = log + "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
			else if(ret == 0)
			{	log = log + "　読み取り成功：入力はOFF\r\n";
				l_in2.BackColor = Color.Green;
			}
			else
			{
				log = log + "　読み取り成功：入力はON\r\n";
				l_in2.BackColor = Color.Red;
			}
			Addlog(log);
		}

		private void bt_do_on_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;
			string ipadr;

			ipadr = tx_ip_adr.Text;

			log = "出力をONにする・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_1x21_Set_Do(IP_Adrs, 1)\r\n";

			// The value 1 requests ON. Any non-negative return counts as success, and l_out is not
			// recolored here, so the displayed state only changes after the output-read button.
			ret = lm.Set_1x21_Do(ipadr, 1);
			if(ret < 0)
				log = log + "　出力制御失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
			else
				log = log + "　出力制御成功：ON\r\n";
			
			Addlog(log);
		}

		private void bt_do_off_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;
			string ipadr;

			ipadr = tx_ip_adr.Text;

			log = "出力をOFFにする・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_1x21_Set_Do(IP_Adrs, 0)\r\n";


			// The value 0 requests OFF; the result is checked the same way as for ON.
			ret = lm.Set_1x21_Do(ipadr, 0);
			if(ret < 0)
				log = log + "　出力制御失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
			else
				log = log + "　出力制御成功：OFF\r\n";
			
			Addlog(log);
		}

		private void bt_get_do_Click(object sender, System.EventArgs e)
		{
			string log;
			int ret;
			string ipadr;

			ipadr = tx_ip_adr.Text;

			log = "出力の読み取り・・・\r\n";
			log = log + "　関数呼び出し：ret = Lx_1x21_Get_Do(IP_Adrs)\r\n";


			// Takes no channel argument and returns the same three-way result as the input reads:
			// negative for an error, 0 for OFF, positive for ON.
			ret = lm.Get_1x21_Do(ipadr);
			if(ret < 0)
				log = log + "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
			else if(ret == 0)
			{	log = log + "　読み取り成功：出力はOFF\r\n";
				l_out.BackColor = Color.Green;
			}
			else
			{
				log = log + "　読み取り成功：出力はON\r\n";
				l_out.BackColor = Color.Red;
			}
			Addlog(log);
		}

	}
}
