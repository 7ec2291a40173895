/*
 * Provides a Windows Forms panel that drives a device through the lx_main_class wrapper held in
 * lm, which is created when the form loads. Each button handler reads its inputs from text boxes
 * and makes one wrapper call. It turns the integer return code into a log entry, using
 * ErrorMessages.RetMess for failures, and shows the result in controls. Every device call uses
 * whatever text tx_ip_adr holds at click time as the address, so an IP read or a typed address has
 * to come before the I/O, version and D/A calls. D/A values are entered and read back as signed
 * 16-bit decimals, and each decimal box mirrors its value as a 16-bit hex pattern in the box
 * beside it.
 */
namespace LXDAC_SAMPLE_CS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	/// <summary>
	/// Window that owns the designer-created controls and the single wrapper instance; all work
	/// runs on the UI thread inside event handlers.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.TextBox tx_Mac;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Button bt_get_ip;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.TextBox tx_ip_adr;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.Button bt_do_on;
      private System.Windows.Forms.Button bt_do_off;
      private System.Windows.Forms.Button bt_get_do;
      private System.Windows.Forms.Label l_out;
      private System.Windows.Forms.MenuItem menuItem2;
      private System.Windows.Forms.TextBox tx_log;
      private System.Windows.Forms.MainMenu mainMenu;
      private System.Windows.Forms.MenuItem menuItem1;
      private System.Windows.Forms.GroupBox groupBoxDLL;
      private System.Windows.Forms.Button bt_open;
      private System.Windows.Forms.Button bt_close;
      private System.Windows.Forms.Button bt_dll_version;
      private System.Windows.Forms.TextBox tx_dll_version;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Button bt_in;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.TextBox tx_firm_version;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Button bt_get_firm_ver;
      private System.Windows.Forms.Label l_in;
      private System.Windows.Forms.GroupBox groupBox4;
      private System.Windows.Forms.GroupBox groupBox5;
      private System.Windows.Forms.GroupBox groupBox6;
      private System.Windows.Forms.TextBox tx_da_disp_hex_0;
      private System.Windows.Forms.TextBox tx_da_disp_dec_0;
      private System.Windows.Forms.Button bt_da_set_0;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Button bt_da_set_multi_0;
      private System.Windows.Forms.TextBox tx_da_disp_hex_1;
      private System.Windows.Forms.TextBox tx_da_disp_dec_1;
      private System.Windows.Forms.Button bt_da_set_1;
      private System.Windows.Forms.Button bt_da_set_multi_1;
      private System.Windows.Forms.Button bt_da_set_multi_2;
      private System.Windows.Forms.Button bt_da_set_2;
      private System.Windows.Forms.TextBox tx_da_disp_dec_2;
      private System.Windows.Forms.TextBox tx_da_disp_hex_2;
      private System.Windows.Forms.Button bt_da_set_multi_3;
      private System.Windows.Forms.Button bt_da_set_3;
      private System.Windows.Forms.TextBox tx_da_disp_dec_3;
      private System.Windows.Forms.TextBox tx_da_disp_hex_3;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.TextBox tx_da_disp_hex_4;
      private System.Windows.Forms.TextBox tx_da_disp_dec_4;
      private System.Windows.Forms.Button bt_da_get_0;
      private System.Windows.Forms.Button bt_da_get_multi_2;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Button bt_da_get_2;
      private System.Windows.Forms.TextBox tx_da_disp_dec_6;
      private System.Windows.Forms.TextBox tx_da_disp_hex_6;
      private System.Windows.Forms.Button bt_da_get_multi_1;
      private System.Windows.Forms.Button bt_da_get_1;
      private System.Windows.Forms.TextBox tx_da_disp_dec_5;
      private System.Windows.Forms.TextBox tx_da_disp_hex_5;
      private System.Windows.Forms.Button bt_da_get_multi_0;
      private System.Windows.Forms.TextBox tx_da_disp_hex_7;
      private System.Windows.Forms.TextBox tx_da_disp_dec_7;
      private System.Windows.Forms.Button bt_da_get_3;
      private System.Windows.Forms.Button bt_da_get_multi_3;
      private System.Windows.Forms.RadioButton rd_code_1;
      private System.Windows.Forms.RadioButton rd_code_2;

      /// <summary>
      /// Created in Form1_Load and shared by every handler; each device handler passes it the
      /// current text of tx_ip_adr rather than keeping an address of its own.
      /// </summary>
      private lx_main_class lm;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so the designer container is
			// released then and not from a finalizer.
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
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tx_Mac = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.bt_get_ip = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tx_ip_adr = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.l_in = new System.Windows.Forms.Label();
			this.bt_in = new System.Windows.Forms.Button();
			this.bt_do_on = new System.Windows.Forms.Button();
			this.bt_do_off = new System.Windows.Forms.Button();
			this.bt_get_do = new System.Windows.Forms.Button();
			this.l_out = new System.Windows.Forms.Label();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.tx_log = new System.Windows.Forms.TextBox();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.groupBoxDLL = new System.Windows.Forms.GroupBox();
			this.bt_open = new System.Windows.Forms.Button();
			this.bt_close = new System.Windows.Forms.Button();
			this.bt_dll_version = new System.Windows.Forms.Button();
			this.tx_dll_version = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tx_firm_version = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.bt_get_firm_ver = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rd_code_1 = new System.Windows.Forms.RadioButton();
			this.rd_code_2 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.bt_da_set_0 = new System.Windows.Forms.Button();
			this.tx_da_disp_hex_0 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_dec_0 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.bt_da_set_multi_0 = new System.Windows.Forms.Button();
			this.tx_da_disp_hex_1 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_dec_1 = new System.Windows.Forms.TextBox();
			this.bt_da_set_1 = new System.Windows.Forms.Button();
			this.bt_da_set_multi_1 = new System.Windows.Forms.Button();
			this.bt_da_set_multi_2 = new System.Windows.Forms.Button();
			this.bt_da_set_2 = new System.Windows.Forms.Button();
			this.tx_da_disp_dec_2 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_hex_2 = new System.Windows.Forms.TextBox();
			this.bt_da_set_multi_3 = new System.Windows.Forms.Button();
			this.bt_da_set_3 = new System.Windows.Forms.Button();
			this.tx_da_disp_dec_3 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_hex_3 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.tx_da_disp_hex_4 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_dec_4 = new System.Windows.Forms.TextBox();
			this.bt_da_get_0 = new System.Windows.Forms.Button();
			this.bt_da_get_multi_2 = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.bt_da_get_2 = new System.Windows.Forms.Button();
			this.tx_da_disp_dec_6 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_hex_6 = new System.Windows.Forms.TextBox();
			this.bt_da_get_multi_1 = new System.Windows.Forms.Button();
			this.bt_da_get_1 = new System.Windows.Forms.Button();
			this.tx_da_disp_dec_5 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_hex_5 = new System.Windows.Forms.TextBox();
			this.bt_da_get_multi_0 = new System.Windows.Forms.Button();
			this.tx_da_disp_hex_7 = new System.Windows.Forms.TextBox();
			this.tx_da_disp_dec_7 = new System.Windows.Forms.TextBox();
			this.bt_da_get_3 = new System.Windows.Forms.Button();
			this.bt_da_get_multi_3 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBoxDLL.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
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
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "LX-1412DACのIPアドレスを確認する";
			// 
			// tx_Mac
			// 
			this.tx_Mac.Location = new System.Drawing.Point(192, 24);
			this.tx_Mac.Name = "tx_Mac";
			this.tx_Mac.Size = new System.Drawing.Size(128, 19);
			this.tx_Mac.TabIndex = 4;
			this.tx_Mac.Text = "00-20-4A-8A-28-DA";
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
			this.label4.Text = "LX-1412DACのIPアドレス";
			// 
			// tx_ip_adr
			// 
			this.tx_ip_adr.Location = new System.Drawing.Point(192, 112);
			this.tx_ip_adr.Name = "tx_ip_adr";
			this.tx_ip_adr.Size = new System.Drawing.Size(128, 19);
			this.tx_ip_adr.TabIndex = 4;
			this.tx_ip_adr.Text = "…不明…";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.l_in);
			this.groupBox2.Controls.Add(this.bt_in);
			this.groupBox2.Controls.Add(this.bt_do_on);
			this.groupBox2.Controls.Add(this.bt_do_off);
			this.groupBox2.Controls.Add(this.bt_get_do);
			this.groupBox2.Controls.Add(this.l_out);
			this.groupBox2.Location = new System.Drawing.Point(8, 352);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(336, 120);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "I/Oの読み取り・制御(ON/OFF)";
			// 
			// l_in
			// 
			this.l_in.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.l_in.Location = new System.Drawing.Point(8, 24);
			this.l_in.Name = "l_in";
			this.l_in.Size = new System.Drawing.Size(152, 24);
			this.l_in.TabIndex = 1;
			// 
			// bt_in
			// 
			this.bt_in.Location = new System.Drawing.Point(8, 56);
			this.bt_in.Name = "bt_in";
			this.bt_in.Size = new System.Drawing.Size(152, 23);
			this.bt_in.TabIndex = 0;
			this.bt_in.Text = "入力読取";
			this.bt_in.Click += new System.EventHandler(this.bt_in_Click);
			// 
			// bt_do_on
			// 
			this.bt_do_on.Location = new System.Drawing.Point(176, 56);
			this.bt_do_on.Name = "bt_do_on";
			this.bt_do_on.Size = new System.Drawing.Size(72, 23);
			this.bt_do_on.TabIndex = 0;
			this.bt_do_on.Text = "ON";
			this.bt_do_on.Click += new System.EventHandler(this.bt_do_on_Click);
			// 
			// bt_do_off
			// 
			this.bt_do_off.Location = new System.Drawing.Point(256, 56);
			this.bt_do_off.Name = "bt_do_off";
			this.bt_do_off.Size = new System.Drawing.Size(72, 23);
			this.bt_do_off.TabIndex = 0;
			this.bt_do_off.Text = "OFF";
			this.bt_do_off.Click += new System.EventHandler(this.bt_do_off_Click);
			// 
			// bt_get_do
			// 
			this.bt_get_do.Location = new System.Drawing.Point(176, 88);
			this.bt_get_do.Name = "bt_get_do";
			this.bt_get_do.Size = new System.Drawing.Size(152, 23);
			this.bt_get_do.TabIndex = 0;
			this.bt_get_do.Text = "出力読取";
			this.bt_get_do.Click += new System.EventHandler(this.bt_get_do_Click);
			// 
			// l_out
			// 
			this.l_out.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.l_out.Location = new System.Drawing.Point(176, 24);
			this.l_out.Name = "l_out";
			this.l_out.Size = new System.Drawing.Size(152, 24);
			this.l_out.TabIndex = 1;
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "エラーコードを調べる";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// tx_log
			// 
			this.tx_log.Location = new System.Drawing.Point(352, 384);
			this.tx_log.Multiline = true;
			this.tx_log.Name = "tx_log";
			this.tx_log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tx_log.Size = new System.Drawing.Size(336, 128);
			this.tx_log.TabIndex = 8;
			this.tx_log.Text = "";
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
			this.groupBoxDLL.TabIndex = 6;
			this.groupBoxDLL.TabStop = false;
			this.groupBoxDLL.Text = "DLL使用開始終了（オープン／クローズ）";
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(96, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "DLL Version";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tx_firm_version);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.bt_get_firm_ver);
			this.groupBox3.Location = new System.Drawing.Point(8, 272);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(336, 72);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ファームウェアのバージョンを確認する";
			// 
			// tx_firm_version
			// 
			this.tx_firm_version.Location = new System.Drawing.Point(8, 43);
			this.tx_firm_version.Name = "tx_firm_version";
			this.tx_firm_version.Size = new System.Drawing.Size(176, 19);
			this.tx_firm_version.TabIndex = 4;
			this.tx_firm_version.Text = "…不明…";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(60, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 15);
			this.label5.TabIndex = 4;
			this.label5.Text = "Firm Version";
			// 
			// bt_get_firm_ver
			// 
			this.bt_get_firm_ver.Location = new System.Drawing.Point(192, 40);
			this.bt_get_firm_ver.Name = "bt_get_firm_ver";
			this.bt_get_firm_ver.Size = new System.Drawing.Size(128, 23);
			this.bt_get_firm_ver.TabIndex = 4;
			this.bt_get_firm_ver.Text = "バージョンの読み出し";
			this.bt_get_firm_ver.Click += new System.EventHandler(this.bt_get_firm_ver_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.rd_code_1);
			this.groupBox4.Controls.Add(this.rd_code_2);
			this.groupBox4.Location = new System.Drawing.Point(16, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(304, 48);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "コード形式　選択";
			// 
			// rd_code_1
			// 
			this.rd_code_1.Location = new System.Drawing.Point(16, 16);
			this.rd_code_1.Name = "rd_code_1";
			this.rd_code_1.TabIndex = 0;
			this.rd_code_1.Text = "2の補数";
			this.rd_code_1.CheckedChanged += new System.EventHandler(this.rd_code_1_CheckedChanged);
			// 
			// rd_code_2
			// 
			this.rd_code_2.Location = new System.Drawing.Point(152, 16);
			this.rd_code_2.Name = "rd_code_2";
			this.rd_code_2.TabIndex = 0;
			this.rd_code_2.Text = "オフセットバイナリ";
			this.rd_code_2.CheckedChanged += new System.EventHandler(this.rd_code_2_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.groupBox4);
			this.groupBox5.Location = new System.Drawing.Point(352, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(336, 72);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "D/A出力の準備";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.bt_da_set_0);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_0);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_0);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.bt_da_set_multi_0);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_1);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_1);
			this.groupBox6.Controls.Add(this.bt_da_set_1);
			this.groupBox6.Controls.Add(this.bt_da_set_multi_1);
			this.groupBox6.Controls.Add(this.bt_da_set_multi_2);
			this.groupBox6.Controls.Add(this.bt_da_set_2);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_2);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_2);
			this.groupBox6.Controls.Add(this.bt_da_set_multi_3);
			this.groupBox6.Controls.Add(this.bt_da_set_3);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_3);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_3);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_4);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_4);
			this.groupBox6.Controls.Add(this.bt_da_get_0);
			this.groupBox6.Controls.Add(this.bt_da_get_multi_2);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.bt_da_get_2);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_6);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_6);
			this.groupBox6.Controls.Add(this.bt_da_get_multi_1);
			this.groupBox6.Controls.Add(this.bt_da_get_1);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_5);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_5);
			this.groupBox6.Controls.Add(this.bt_da_get_multi_0);
			this.groupBox6.Controls.Add(this.tx_da_disp_hex_7);
			this.groupBox6.Controls.Add(this.tx_da_disp_dec_7);
			this.groupBox6.Controls.Add(this.bt_da_get_3);
			this.groupBox6.Controls.Add(this.bt_da_get_multi_3);
			this.groupBox6.Location = new System.Drawing.Point(352, 88);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(336, 288);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "D/A出力実行";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(200, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "---------- D/A 出力値 ----------";
			// 
			// bt_da_set_0
			// 
			this.bt_da_set_0.Location = new System.Drawing.Point(224, 48);
			this.bt_da_set_0.Name = "bt_da_set_0";
			this.bt_da_set_0.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_0.TabIndex = 1;
			this.bt_da_set_0.Text = "CH1";
			this.bt_da_set_0.Click += new System.EventHandler(this.bt_da_set_0_Click);
			// 
			// tx_da_disp_hex_0
			// 
			this.tx_da_disp_hex_0.Location = new System.Drawing.Point(16, 48);
			this.tx_da_disp_hex_0.Name = "tx_da_disp_hex_0";
			this.tx_da_disp_hex_0.ReadOnly = true;
			this.tx_da_disp_hex_0.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_0.TabIndex = 0;
			this.tx_da_disp_hex_0.Text = "0";
			// 
			// tx_da_disp_dec_0
			// 
			this.tx_da_disp_dec_0.Location = new System.Drawing.Point(104, 48);
			this.tx_da_disp_dec_0.Name = "tx_da_disp_dec_0";
			this.tx_da_disp_dec_0.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_0.TabIndex = 0;
			this.tx_da_disp_dec_0.Text = "0";
			this.tx_da_disp_dec_0.TextChanged += new System.EventHandler(this.tx_da_disp_dec_0_TextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(208, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "-- D/A 出力操作 --";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 16);
			this.label8.TabIndex = 2;
			this.label8.Text = "16進数";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(136, 32);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 16);
			this.label9.TabIndex = 2;
			this.label9.Text = "10進数";
			// 
			// bt_da_set_multi_0
			// 
			this.bt_da_set_multi_0.Location = new System.Drawing.Point(280, 48);
			this.bt_da_set_multi_0.Name = "bt_da_set_multi_0";
			this.bt_da_set_multi_0.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_multi_0.TabIndex = 1;
			this.bt_da_set_multi_0.Text = "CH1～";
			this.bt_da_set_multi_0.Click += new System.EventHandler(this.bt_da_set_multi_0_Click);
			// 
			// tx_da_disp_hex_1
			// 
			this.tx_da_disp_hex_1.Location = new System.Drawing.Point(16, 72);
			this.tx_da_disp_hex_1.Name = "tx_da_disp_hex_1";
			this.tx_da_disp_hex_1.ReadOnly = true;
			this.tx_da_disp_hex_1.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_1.TabIndex = 0;
			this.tx_da_disp_hex_1.Text = "0";
			// 
			// tx_da_disp_dec_1
			// 
			this.tx_da_disp_dec_1.Location = new System.Drawing.Point(104, 72);
			this.tx_da_disp_dec_1.Name = "tx_da_disp_dec_1";
			this.tx_da_disp_dec_1.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_1.TabIndex = 0;
			this.tx_da_disp_dec_1.Text = "0";
			this.tx_da_disp_dec_1.TextChanged += new System.EventHandler(this.tx_da_disp_dec_1_TextChanged);
			// 
			// bt_da_set_1
			// 
			this.bt_da_set_1.Location = new System.Drawing.Point(224, 72);
			this.bt_da_set_1.Name = "bt_da_set_1";
			this.bt_da_set_1.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_1.TabIndex = 1;
			this.bt_da_set_1.Text = "CH2";
			this.bt_da_set_1.Click += new System.EventHandler(this.bt_da_set_1_Click);
			// 
			// bt_da_set_multi_1
			// 
			this.bt_da_set_multi_1.Location = new System.Drawing.Point(280, 72);
			this.bt_da_set_multi_1.Name = "bt_da_set_multi_1";
			this.bt_da_set_multi_1.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_multi_1.TabIndex = 1;
			this.bt_da_set_multi_1.Text = "CH2～";
			this.bt_da_set_multi_1.Click += new System.EventHandler(this.bt_da_set_multi_1_Click);
			// 
			// bt_da_set_multi_2
			// 
			this.bt_da_set_multi_2.Location = new System.Drawing.Point(280, 96);
			this.bt_da_set_multi_2.Name = "bt_da_set_multi_2";
			this.bt_da_set_multi_2.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_multi_2.TabIndex = 1;
			this.bt_da_set_multi_2.Text = "CH3～";
			this.bt_da_set_multi_2.Click += new System.EventHandler(this.bt_da_set_multi_2_Click);
			// 
			// bt_da_set_2
			// 
			this.bt_da_set_2.Location = new System.Drawing.Point(224, 96);
			this.bt_da_set_2.Name = "bt_da_set_2";
			this.bt_da_set_2.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_2.TabIndex = 1;
			this.bt_da_set_2.Text = "CH3";
			this.bt_da_set_2.Click += new System.EventHandler(this.bt_da_set_2_Click);
			// 
			// tx_da_disp_dec_2
			// 
			this.tx_da_disp_dec_2.Location = new System.Drawing.Point(104, 96);
			this.tx_da_disp_dec_2.Name = "tx_da_disp_dec_2";
			this.tx_da_disp_dec_2.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_2.TabIndex = 0;
			this.tx_da_disp_dec_2.Text = "0";
			this.tx_da_disp_dec_2.TextChanged += new System.EventHandler(this.tx_da_disp_dec_2_TextChanged);
			// 
			// tx_da_disp_hex_2
			// 
			this.tx_da_disp_hex_2.Location = new System.Drawing.Point(16, 96);
			this.tx_da_disp_hex_2.Name = "tx_da_disp_hex_2";
			this.tx_da_disp_hex_2.ReadOnly = true;
			this.tx_da_disp_hex_2.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_2.TabIndex = 0;
			this.tx_da_disp_hex_2.Text = "0";
			// 
			// bt_da_set_multi_3
			// 
			this.bt_da_set_multi_3.Location = new System.Drawing.Point(280, 120);
			this.bt_da_set_multi_3.Name = "bt_da_set_multi_3";
			this.bt_da_set_multi_3.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_multi_3.TabIndex = 1;
			this.bt_da_set_multi_3.Text = "CH4～";
			this.bt_da_set_multi_3.Click += new System.EventHandler(this.bt_da_set_multi_3_Click);
			// 
			// bt_da_set_3
			// 
			this.bt_da_set_3.Location = new System.Drawing.Point(224, 120);
			this.bt_da_set_3.Name = "bt_da_set_3";
			this.bt_da_set_3.Size = new System.Drawing.Size(48, 23);
			this.bt_da_set_3.TabIndex = 1;
			this.bt_da_set_3.Text = "CH4";
			this.bt_da_set_3.Click += new System.EventHandler(this.bt_da_set_3_Click);
			// 
			// tx_da_disp_dec_3
			// 
			this.tx_da_disp_dec_3.Location = new System.Drawing.Point(104, 120);
			this.tx_da_disp_dec_3.Name = "tx_da_disp_dec_3";
			this.tx_da_disp_dec_3.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_3.TabIndex = 0;
			this.tx_da_disp_dec_3.Text = "0";
			this.tx_da_disp_dec_3.TextChanged += new System.EventHandler(this.tx_da_disp_dec_3_TextChanged);
			// 
			// tx_da_disp_hex_3
			// 
			this.tx_da_disp_hex_3.Location = new System.Drawing.Point(16, 120);
			this.tx_da_disp_hex_3.Name = "tx_da_disp_hex_3";
			this.tx_da_disp_hex_3.ReadOnly = true;
			this.tx_da_disp_hex_3.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_3.TabIndex = 0;
			this.tx_da_disp_hex_3.Text = "0";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 152);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(200, 16);
			this.label10.TabIndex = 2;
			this.label10.Text = "---------- D/A 出力値 ----------";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(208, 152);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 16);
			this.label11.TabIndex = 2;
			this.label11.Text = "-- D/A 読取操作 --";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(16, 168);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(48, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "16進数";
			// 
			// tx_da_disp_hex_4
			// 
			this.tx_da_disp_hex_4.Location = new System.Drawing.Point(16, 184);
			this.tx_da_disp_hex_4.Name = "tx_da_disp_hex_4";
			this.tx_da_disp_hex_4.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_4.TabIndex = 0;
			this.tx_da_disp_hex_4.Text = "";
			// 
			// tx_da_disp_dec_4
			// 
			this.tx_da_disp_dec_4.Location = new System.Drawing.Point(104, 184);
			this.tx_da_disp_dec_4.Name = "tx_da_disp_dec_4";
			this.tx_da_disp_dec_4.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_4.TabIndex = 0;
			this.tx_da_disp_dec_4.Text = "";
			this.tx_da_disp_dec_4.TextChanged += new System.EventHandler(this.tx_da_disp_dec_4_TextChanged);
			// 
			// bt_da_get_0
			// 
			this.bt_da_get_0.Location = new System.Drawing.Point(224, 184);
			this.bt_da_get_0.Name = "bt_da_get_0";
			this.bt_da_get_0.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_0.TabIndex = 1;
			this.bt_da_get_0.Text = "CH1";
			this.bt_da_get_0.Click += new System.EventHandler(this.bt_da_get_0_Click);
			// 
			// bt_da_get_multi_2
			// 
			this.bt_da_get_multi_2.Location = new System.Drawing.Point(280, 232);
			this.bt_da_get_multi_2.Name = "bt_da_get_multi_2";
			this.bt_da_get_multi_2.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_multi_2.TabIndex = 1;
			this.bt_da_get_multi_2.Text = "CH3～";
			this.bt_da_get_multi_2.Click += new System.EventHandler(this.bt_da_get_multi_2_Click);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(136, 168);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(48, 16);
			this.label13.TabIndex = 2;
			this.label13.Text = "10進数";
			// 
			// bt_da_get_2
			// 
			this.bt_da_get_2.Location = new System.Drawing.Point(224, 232);
			this.bt_da_get_2.Name = "bt_da_get_2";
			this.bt_da_get_2.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_2.TabIndex = 1;
			this.bt_da_get_2.Text = "CH3";
			this.bt_da_get_2.Click += new System.EventHandler(this.bt_da_get_2_Click);
			// 
			// tx_da_disp_dec_6
			// 
			this.tx_da_disp_dec_6.Location = new System.Drawing.Point(104, 232);
			this.tx_da_disp_dec_6.Name = "tx_da_disp_dec_6";
			this.tx_da_disp_dec_6.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_6.TabIndex = 0;
			this.tx_da_disp_dec_6.Text = "";
			this.tx_da_disp_dec_6.TextChanged += new System.EventHandler(this.tx_da_disp_dec_6_TextChanged);
			// 
			// tx_da_disp_hex_6
			// 
			this.tx_da_disp_hex_6.Location = new System.Drawing.Point(16, 232);
			this.tx_da_disp_hex_6.Name = "tx_da_disp_hex_6";
			this.tx_da_disp_hex_6.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_6.TabIndex = 0;
			this.tx_da_disp_hex_6.Text = "";
			// 
			// bt_da_get_multi_1
			// 
			this.bt_da_get_multi_1.Location = new System.Drawing.Point(280, 208);
			this.bt_da_get_multi_1.Name = "bt_da_get_multi_1";
			this.bt_da_get_multi_1.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_multi_1.TabIndex = 1;
			this.bt_da_get_multi_1.Text = "CH2～";
			this.bt_da_get_multi_1.Click += new System.EventHandler(this.bt_da_get_multi_1_Click);
			// 
			// bt_da_get_1
			// 
			this.bt_da_get_1.Location = new System.Drawing.Point(224, 208);
			this.bt_da_get_1.Name = "bt_da_get_1";
			this.bt_da_get_1.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_1.TabIndex = 1;
			this.bt_da_get_1.Text = "CH2";
			this.bt_da_get_1.Click += new System.EventHandler(this.bt_da_get_1_Click);
			// 
			// tx_da_disp_dec_5
			// 
			this.tx_da_disp_dec_5.Location = new System.Drawing.Point(104, 208);
			this.tx_da_disp_dec_5.Name = "tx_da_disp_dec_5";
			this.tx_da_disp_dec_5.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_5.TabIndex = 0;
			this.tx_da_disp_dec_5.Text = "";
			this.tx_da_disp_dec_5.TextChanged += new System.EventHandler(this.tx_da_disp_dec_5_TextChanged);
			// 
			// tx_da_disp_hex_5
			// 
			this.tx_da_disp_hex_5.Location = new System.Drawing.Point(16, 208);
			this.tx_da_disp_hex_5.Name = "tx_da_disp_hex_5";
			this.tx_da_disp_hex_5.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_5.TabIndex = 0;
			this.tx_da_disp_hex_5.Text = "";
			// 
			// bt_da_get_multi_0
			// 
			this.bt_da_get_multi_0.Location = new System.Drawing.Point(280, 184);
			this.bt_da_get_multi_0.Name = "bt_da_get_multi_0";
			this.bt_da_get_multi_0.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_multi_0.TabIndex = 1;
			this.bt_da_get_multi_0.Text = "CH1～";
			this.bt_da_get_multi_0.Click += new System.EventHandler(this.bt_da_get_multi_0_Click);
			// 
			// tx_da_disp_hex_7
			// 
			this.tx_da_disp_hex_7.Location = new System.Drawing.Point(16, 256);
			this.tx_da_disp_hex_7.Name = "tx_da_disp_hex_7";
			this.tx_da_disp_hex_7.Size = new System.Drawing.Size(80, 19);
			this.tx_da_disp_hex_7.TabIndex = 0;
			this.tx_da_disp_hex_7.Text = "";
			// 
			// tx_da_disp_dec_7
			// 
			this.tx_da_disp_dec_7.Location = new System.Drawing.Point(104, 256);
			this.tx_da_disp_dec_7.Name = "tx_da_disp_dec_7";
			this.tx_da_disp_dec_7.Size = new System.Drawing.Size(96, 19);
			this.tx_da_disp_dec_7.TabIndex = 0;
			this.tx_da_disp_dec_7.Text = "";
			this.tx_da_disp_dec_7.TextChanged += new System.EventHandler(this.tx_da_disp_dec_7_TextChanged);
			// 
			// bt_da_get_3
			// 
			this.bt_da_get_3.Location = new System.Drawing.Point(224, 256);
			this.bt_da_get_3.Name = "bt_da_get_3";
			this.bt_da_get_3.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_3.TabIndex = 1;
			this.bt_da_get_3.Text = "CH4";
			this.bt_da_get_3.Click += new System.EventHandler(this.bt_da_get_3_Click);
			// 
			// bt_da_get_multi_3
			// 
			this.bt_da_get_multi_3.Location = new System.Drawing.Point(280, 256);
			this.bt_da_get_multi_3.Name = "bt_da_get_multi_3";
			this.bt_da_get_multi_3.Size = new System.Drawing.Size(48, 23);
			this.bt_da_get_multi_3.TabIndex = 1;
			this.bt_da_get_multi_3.Text = "CH4～";
			this.bt_da_get_multi_3.Click += new System.EventHandler(this.bt_da_get_multi_3_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(696, 516);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tx_log);
			this.Controls.Add(this.groupBoxDLL);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox6);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "LX-1412DACサンプルプログラム";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBoxDLL.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this STA thread until the form closes; every handler below
			// runs inside this loop.
			Application.Run(new Form1());
		}

      /// <summary>
      /// Each caller's entry already ends with "\r\n", so the extra line break added here leaves a
      /// blank line between entries.
      /// </summary>
      private void Addlog( string log )
      {
         tx_log.Text += log + "\r\n";
         // Putting the caret after the last character and then scrolling to it keeps the newest
         // entry in view as the log grows.
         tx_log.SelectionStart = tx_log.Text.Length;
         tx_log.ScrollToCaret();
      }


      /// <summary>
      /// Load fires before the user can click anything, so lm is set before any handler uses it.
      /// </summary>
      private void Form1_Load(object sender, System.EventArgs e)
      {
         //クラスを生成する
         lm = new lx_main_class();
      }

      /// <summary>
      /// Opens a text file in Notepad; the file name is relative, so it is looked up from the
      /// current working directory.
      /// </summary>
      private void menuItem1_Click(object sender, System.EventArgs e)
      {
         //出力用にプロセスのインスタンスを作る
         System.Diagnostics.Process nw = new System.Diagnostics.Process();

         nw.StartInfo.FileName = "notepad.exe";
         nw.StartInfo.Arguments = "LX-1xxx_Func.txt";
         nw.Start();
         // Dispose releases only this Process object; the started Notepad keeps running.
         nw.Dispose();
      }

      /// <summary>
      /// Same as the function-list item, but opens the error-code text file.
      /// </summary>
      private void menuItem2_Click(object sender, System.EventArgs e)
      {
         //出力用にプロセスのインスタンスを作る
         System.Diagnostics.Process nw = new System.Diagnostics.Process();

         nw.StartInfo.FileName = "notepad.exe";
         nw.StartInfo.Arguments = "LX-1xxx_ErrorCode.txt";
         nw.Start();
         nw.Dispose();
      }


      /// <summary>
      /// The library open and close calls count only 0 as success; the device handlers further down
      /// treat only negative codes as failures.
      /// </summary>
      private void bt_open_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         // s gathers a header, the called function and the result, so one Addlog call writes the
         // whole block as one entry.
         string s;

         s = "ＤＬＬオープン・・・\r\n";
         s += "　関数呼び出し：ret = Lx_Open()\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.Open();

         if (ret == 0)
            s += "　オープン成功\r\n";
         else
            s += "　オープン失敗:" + ErrorMessages.RetMess(ret) + "\r\n";

         Addlog(s);                    //ログ出力

      }

      /// <summary>
      /// Mirrors bt_open_Click: 0 is success and any other code is described through RetMess.
      /// </summary>
      private void bt_close_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s;


         s = "ＤＬＬクローズ・・・\r\n";
         s += "　関数呼び出し：ret = Lx_Close()\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.Close();

         if (ret == 0)
            s += "　クローズ成功\r\n";
         else
            s += "　クローズ失敗：" + ErrorMessages.RetMess(ret) + "\r\n";

         Addlog(s);                    //ログ出力
      }

      private void bt_dll_version_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s;
         // Starts empty and is filled through ref only when the call reports success.
         string dll_version = "";


         s = "ＤＬＬバージョンの読み出し・・・\r\n";
         s += "　関数呼び出し：ret = Lx_Get_Dll_Version(Dll_Ver, Len(Dll_Ver))\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.GetDllVersion(ref dll_version);

         // On failure the placeholder is written back so an earlier version string is not left on
         // screen.
         if (ret != 0)
         {
            s += "　読み出し失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
            tx_dll_version.Text = "…不明…";
         }
         else
         {
            s += "　読み出し成功：" + dll_version + "\r\n";
            tx_dll_version.Text = dll_version;
         }

         Addlog(s);                    //ログ出力
      }

      /// <summary>
      /// Looks up the device address from the MAC text; on success the result lands in tx_ip_adr,
      /// which every later device handler reads as its address.
      /// </summary>
      private void bt_get_ip_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, macadr;
         string ip_adr = "";


         macadr = tx_Mac.Text;

         s = "ＩＰ読み出し・・・\r\n";
         s += "　関数呼び出し：ret = Lx_Get_IPAddress(MacAdrs, IP_Adrs, Len(IP_Adrs))\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.Get_IPAddress(macadr, ref ip_adr);

         if (ret != 0)
         {
            s += "　読み出し失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
            // After a failure this placeholder text becomes the address passed to later device
            // calls, until a read succeeds or an address is typed in.
            tx_ip_adr.Text = "…不明…";
         }
         else
         {
            s += "　読み出し成功：" + ip_adr + "\r\n";
            tx_ip_adr.Text = ip_adr;   //読み出せたIPアドレスを、画面のIP欄に格納
         }

         Addlog(s);                    //ログ出力
      }

      private void bt_get_firm_ver_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, adr;
         string f_ver = "";


         // The address is whatever tx_ip_adr holds now, whether read from the device or typed by
         // hand.
         adr = tx_ip_adr.Text;

         s = "ファームバージョン読み出し・・・\r\n";
         s += "　関数呼び出し：ret = Lx_Get_Firm_Version(IP_Adrs, F_Ver, Len(F_Ver))\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.GetFirmVersion(adr, ref f_ver);

         // Only negative codes are errors here, so zero and positive returns both count as
         // success; on failure tx_firm_version keeps its old text rather than being reset.
         if (ret < 0)                 //error
            s += "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
         {
            s += "　読み取り成功：" + f_ver + "\r\n";
            tx_firm_version.Text = f_ver;
         }

         Addlog(s);                    //ログ出力
      }

      private void bt_in_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, adr;

         adr = tx_ip_adr.Text;

         s = "入力の読み取り・・・\r\n";
         s += "　関数呼び出し：ret = Lx_IO_Get_Di(IP_Adrs)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.IO_Get_Di(adr);

         // Negative is an error, 0 means the input is off, and any positive value means on.
         if (ret < 0)                 //error
            s += "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else if (ret == 0)
         {
            s += "　読み取り成功：入力はOFF\r\n";
            // Green marks OFF and red marks ON; after an error the label keeps its previous
            // colour.
            l_in.BackColor = Color.Green;
         }
         else
         {
            s += "　読み取り成功：入力はON\r\n";
            l_in.BackColor = Color.Red;
         }

         Addlog(s);                    //ログ出力
      }

      private void bt_do_on_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, adr;

         adr = tx_ip_adr.Text;

         s = "出力をONにする・・・\r\n";
         s += "　関数呼び出し：ret = Lx_IO_Set_Do(IP_Adrs, 1)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.IO_Set_Do(adr, 1);

         if (ret < 0)                 //error
            s += "　出力制御失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
            s += "　出力制御成功：ON\r\n";

         Addlog(s);                    //ログ出力
      }

      private void bt_do_off_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, adr;

         adr = tx_ip_adr.Text;

         s = "出力をOFFにする・・・\r\n";
         s += "　関数呼び出し：ret = Lx_IO_Set_Do(IP_Adrs, 0)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.IO_Set_Do(adr, 0);

         if (ret < 0)                 //error
            s += "　出力制御失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
            s += "　出力制御成功：OFF\r\n";

         Addlog(s);                    //ログ出力
      }

      private void bt_get_do_Click(object sender, System.EventArgs e)
      {
         //変数宣言
         int ret;
         string s, adr;

         adr = tx_ip_adr.Text;

         s = "出力の読み取り・・・\r\n";
         s += "　関数呼び出し：ret = Lx_IO_Get_Do(IP_Adrs)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.IO_Get_Do(adr);

         // Same three-way reading as bt_in_Click, shown on l_out instead of l_in.
         if (ret < 0)                 //error
            s += "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else if (ret == 0)
         {
            s += "　読み取り成功：出力はOFF\r\n";
            l_out.BackColor = Color.Green;
         }
         else
         {
            s += "　読み取り成功：出力はON\r\n";
            l_out.BackColor = Color.Red;
         }

         Addlog(s);                    //ログ出力
      }

      private void rd_code_1_CheckedChanged(object sender, System.EventArgs e)
      {
         // CheckedChanged also fires on the button being unchecked when the selection moves, so
         // this guard lets only the newly selected button send a call. Neither button is checked
         // at startup, so nothing is sent until the user picks one.
         if (rd_code_1.Checked)
         {
            //変数宣言
            int ret;
            string s, adr;

            adr = tx_ip_adr.Text;

            s = "コード形式の選択・・・\r\n";
            s += "　関数呼び出し：ret = Lx_1412_DA_Set_OffsetBinary(IP_Adrs, code)\r\n";

            //クラスのメソッドの呼び出し
            ret = lm.DA_Set_OffsetBin(adr, 0);

            if (ret < 0)                 //error
               s += "　選択失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
            else
               s += "　選択成功：２の補数コード\r\n";

            Addlog(s);                    //ログ出力
         }
      }

      private void rd_code_2_CheckedChanged(object sender, System.EventArgs e)
      {
         // Same guard as rd_code_1; code 1 selects offset binary.
         if (rd_code_2.Checked)
         {
            //変数宣言
            int ret;
            string s, adr;

            adr = tx_ip_adr.Text;

            s = "コード形式の選択・・・\r\n";
            s += "　関数呼び出し：ret = Lx_1412_DA_Set_OffsetBinary(IP_Adrs, code)\r\n";

            //クラスのメソッドの呼び出し
            ret = lm.DA_Set_OffsetBin(adr, 1);

            if (ret < 0)                 //error
               s += "　選択失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
            else
               s += "　選択成功：オフセットバイナリ\r\n";

            Addlog(s);                    //ログ出力
         }
      }

      //----------
      private void daout(int ch, string given_str_val)
      {
         //変数宣言
         int ret;
         string s, adr;
         // Filled as the out value of TryParse. The hex mirror box uses Int32 parsing, so text
         // such as "40000" still shows hex 9C40 there, but it fails Int16 here and is reported as
         // -1005.
         short daval;

         // The address is read at click time, so it follows any edit to tx_ip_adr.
         adr = tx_ip_adr.Text;

         s = "Ｄ／Ａ出力 単一ＣＨ・・・\r\n";
         s += "　関数呼び出し：　関数呼び出し：ret = Lx_1412_DA_Set(IP_Adrs, CH, DaVal)\r\n";

         //クラスのメソッドの呼び出し
         // Empty, non-numeric or out-of-range text (outside -32768..32767) is reported as -1005
         // (input out of range or invalid) and nothing is written.
         ret = Int16.TryParse(given_str_val, out daval) ? lm.DA_Set(adr, ch, daval) : -1005;

         // On success the logged value is the parsed short, so text such as "+12" is logged as 12.
         if (ret < 0)                 //error
            s += "　出力失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
            s += "　出力成功：" + daval.ToString() + "\r\n";

         Addlog(s);                    //ログ出力
      }
      //
      private void bt_da_set_0_Click(object sender, System.EventArgs e)
      {
         // Channels are numbered from 1 in these calls.
         daout(1, tx_da_disp_dec_0.Text);

      }

      /// <summary>
      /// The second row's decimal box goes to channel 2; the other single-channel buttons follow
      /// the same row-to-channel pattern.
      /// </summary>
      private void bt_da_set_1_Click(object sender, System.EventArgs e)
      {
         daout(2, tx_da_disp_dec_1.Text);
      }

      private void bt_da_set_2_Click(object sender, System.EventArgs e)
      {
         daout(3, tx_da_disp_dec_2.Text);

      }

      private void bt_da_set_3_Click(object sender, System.EventArgs e)
      {
         daout(4, tx_da_disp_dec_3.Text);

      }

      //----------
      private void daoutmulti(int num_ch, string given_str_val1, string given_str_val2, string given_str_val3, string given_str_val4 )
      {
         //変数宣言
         int ret;
         string s, adr;
         // Always four entries whatever num_ch is; entries for boxes that are not parsed stay 0.
         short[] daval = new short[4] { 0, 0, 0,0 };


         adr = tx_ip_adr.Text;

			// Empty, non-numeric or out-of-range text (outside -32768..32767) in the box of a
			// channel that is written is reported as -1005 and nothing is sent.
			bool valid = Int16.TryParse( given_str_val1, out daval[ 0 ] );
			// Only the boxes of the channels written are parsed; the others are not looked at.
			valid &= num_ch < 2 || Int16.TryParse( given_str_val2, out daval[ 1 ] );
			// With num_ch = 2, num_ch < 3 is true, so || skips this TryParse and a non-numeric
			// third box does not clear valid.
			valid &= num_ch < 3 || Int16.TryParse( given_str_val3, out daval[ 2 ] );
			valid &= num_ch < 4 || Int16.TryParse( given_str_val4, out daval[ 3 ] );

			s = "Ｄ／Ａ出力 複数ＣＨ・・・\r\n";
         s += "　関数呼び出し：ret = Lx_1412_DA_Set_MultiChannel(IP_Adrs, CH, Da_Val[])\r\n";

         //クラスのメソッドの呼び出し
         ret = valid ? lm.DA_Set_MultiChannel(adr, num_ch, ref daval) : -1005;

         // On success the first num_ch values are logged; for example num_ch = 3 with boxes 5, -1
         // and 7 gives "5 -1 7 ".
         if (ret < 0)                 //error
            s += "　出力失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
         {
            s += "　出力成功：";
            for (int i = 0; i < num_ch; i++)
               s += daval[i].ToString() + " ";
            s += "\r\n";
         }

         Addlog(s);                    //ログ出力

      }
      //
      private void bt_da_set_multi_0_Click(object sender, System.EventArgs e)
      {
         // Each multi button passes its count (1 to 4) and all four decimal boxes; daoutmulti
         // parses only the first count of them.
         daoutmulti(1, tx_da_disp_dec_0.Text, tx_da_disp_dec_1.Text, tx_da_disp_dec_2.Text, tx_da_disp_dec_3.Text);

      }

      private void bt_da_set_multi_1_Click(object sender, System.EventArgs e)
      {
         daoutmulti(2, tx_da_disp_dec_0.Text, tx_da_disp_dec_1.Text, tx_da_disp_dec_2.Text, tx_da_disp_dec_3.Text);
      }

      private void bt_da_set_multi_2_Click(object sender, System.EventArgs e)
      {
         daoutmulti(3, tx_da_disp_dec_0.Text, tx_da_disp_dec_1.Text, tx_da_disp_dec_2.Text, tx_da_disp_dec_3.Text);
      }

      private void bt_da_set_multi_3_Click(object sender, System.EventArgs e)
      {
         daoutmulti(4, tx_da_disp_dec_0.Text, tx_da_disp_dec_1.Text, tx_da_disp_dec_2.Text, tx_da_disp_dec_3.Text);
      }

      //----------
      private short? daget(int ch)
      {
         //変数宣言
         int ret;
         string s, adr;
         // Given a starting value because a ref argument must be definitely assigned before the
         // call.
         short daval = 0;


         adr = tx_ip_adr.Text;

         s = "Ｄ／Ａ読み取り 単一ＣＨ・・・\r\n";
         s += "　関数呼び出し：ret = Lx_1412_DA_Get(IP_Adrs, CH, DaVal)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.DA_Get(adr, ch, ref daval);

         // Negative codes are failures; zero and positive codes are logged with the value read.
         if (ret < 0)                 //error
            s += "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
            s += "　読み取り成功：" + daval.ToString() + "\r\n";

         Addlog(s);                    //ログ出力
         // On failure no value is returned, and the caller leaves the read-back box as it was.
         return ret < 0 ? (short?)null : daval;
      }
      //
      private void bt_da_get_0_Click(object sender, System.EventArgs e)
      {
         // Null after a failed read, so the box below is only overwritten on success; ToString
         // prints the plain number.
         short? dget;
         dget = daget(1);
         if (dget != null)
            tx_da_disp_dec_4.Text = dget.ToString();

      }

      private void bt_da_get_1_Click(object sender, System.EventArgs e)
      {
         short? dget;
         // Channel 2 reads into the second read-back box; channels 3 and 4 follow the same
         // pattern.
         dget = daget(2);
         if (dget != null)
            tx_da_disp_dec_5.Text = dget.ToString();
      }

      private void bt_da_get_2_Click(object sender, System.EventArgs e)
      {
         short? dget;
         dget = daget(3);
         if (dget != null)
            tx_da_disp_dec_6.Text = dget.ToString();
      }

      private void bt_da_get_3_Click(object sender, System.EventArgs e)
      {
         short? dget;
         dget = daget(4);
         if (dget != null)
            tx_da_disp_dec_7.Text = dget.ToString();
      }

      //
      //----------
      private void dagetmulti(int num_ch)
      {
         //変数宣言
         int ret;
         string s, adr;
         // Only the first num_ch entries are filled by the call and copied to the boxes below.
         short[] daval = new short[4] { 0, 0, 0,0 };


         // Address taken at call time from tx_ip_adr, as in the single-channel read.
         adr = tx_ip_adr.Text;

         s = "Ｄ／Ａ読み取り 複数ＣＨ・・・\r\n";
         s += "　関数呼び出し：ret = Lx_1412_DA_Get_MultiChannel(IP_Adrs, CH, DaVal)\r\n";

         //クラスのメソッドの呼び出し
         ret = lm.DA_Get_MultiChannel(adr, num_ch, ref daval);

         // Only negative codes count as failures, matching daget.
         if (ret < 0)                 //error
            s += "　読み取り失敗：" + ErrorMessages.RetMess(ret) + "\r\n";
         else
         {
            s += "　読み取り成功：";
            for (int i = 0; i < num_ch; i++)
               s += daval[i].ToString() + " ";
            s += "\r\n";
         }

         Addlog(s);                    //ログ出力

         // Only the boxes of the channels read are filled; the others, and all of them when the
         // read failed, keep their earlier readings.
         if (ret < 0)
            return;
         // Callers pass 1 to 4, so the first box is always written on success. Setting the decimal
         // text raises its TextChanged handler, which refreshes the matching hex box.
         tx_da_disp_dec_4.Text = daval[0].ToString();
         if (num_ch > 1)
            tx_da_disp_dec_5.Text = daval[1].ToString();
         if (num_ch > 2)
            tx_da_disp_dec_6.Text = daval[2].ToString();
         if (num_ch > 3)
            tx_da_disp_dec_7.Text = daval[3].ToString();

      }
      //
      private void bt_da_get_multi_0_Click(object sender, System.EventArgs e)
      {
         // The multi-read buttons pass counts 1 to 4, filling that many read-back boxes from the
         // first one.
         dagetmulti(1);

      }

      private void bt_da_get_multi_1_Click(object sender, System.EventArgs e)
      {
         dagetmulti(2);

      }

      private void bt_da_get_multi_2_Click(object sender, System.EventArgs e)
      {
         dagetmulti(3);

      }

      private void bt_da_get_multi_3_Click(object sender, System.EventArgs e)
      {
         dagetmulti(4);

      }
      //
      //
      private void tx_da_disp_dec_0_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Masking with 0xffff gives the 16-bit two's-complement pattern: -1 shows FFFF, 32767
            // shows 7FFF and -32768 shows 8000.
            tx_da_disp_hex_0.Text = (Int32.Parse(tx_da_disp_dec_0.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            // Int32.Parse throws on empty, partly typed (such as "-"), non-numeric or overflowing
            // text; swallowing it leaves the hex box showing its previous value.
            ;
         }
      }

      private void tx_da_disp_dec_1_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the second output row.
            tx_da_disp_hex_1.Text = (Int32.Parse(tx_da_disp_dec_1.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }

      private void tx_da_disp_dec_2_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the third output row.
            tx_da_disp_hex_2.Text = (Int32.Parse(tx_da_disp_dec_2.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }

      private void tx_da_disp_dec_3_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the fourth output row.
            tx_da_disp_hex_3.Text = (Int32.Parse(tx_da_disp_dec_3.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }

      private void tx_da_disp_dec_4_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Read-back rows use the same conversion. Their decimal boxes start empty, so the hex
            // box stays empty until a value is read or typed.
            tx_da_disp_hex_4.Text = (Int32.Parse(tx_da_disp_dec_4.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }

      private void tx_da_disp_dec_5_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the second read-back row.
            tx_da_disp_hex_5.Text = (Int32.Parse(tx_da_disp_dec_5.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }


      private void tx_da_disp_dec_6_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the third read-back row.
            tx_da_disp_hex_6.Text = (Int32.Parse(tx_da_disp_dec_6.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }

      private void tx_da_disp_dec_7_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Same conversion for the fourth read-back row; invalid text again leaves the hex box
            // unchanged.
            tx_da_disp_hex_7.Text = (Int32.Parse(tx_da_disp_dec_7.Text) & 0xffff).ToString("X");
         }
         catch (Exception)
         {
            ;
         }
      }
   }
}
