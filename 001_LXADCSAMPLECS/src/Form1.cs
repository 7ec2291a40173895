/*
	LXADC_SAMPLE for C#.NET

	lx_main_class.cs は、LX印アクセス用関数群（DLL)
*/
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LXDAC_SAMPLE_CS;
using utl = LXDAC_SAMPLE_CS.ErrorMessages;

namespace LXADC_SAMPLE_CS
{
	/// <summary>
	/// Form1 の概要の説明です。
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
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label l_in;
		private System.Windows.Forms.Button bt_in;
		private System.Windows.Forms.Button bt_do_on;
		private System.Windows.Forms.Button bt_do_off;
		private System.Windows.Forms.Button bt_get_do;
		private System.Windows.Forms.Label l_out;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox tx_firm_version;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button bt_get_firm_ver;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton rd_range_1;
		private System.Windows.Forms.RadioButton rd_range_2;
		private System.Windows.Forms.Button bt_ad_get_0;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_0;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_0;
		private System.Windows.Forms.Button bt_ad_get_multi_0;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_1;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_1;
		private System.Windows.Forms.Button bt_ad_get_1;
		private System.Windows.Forms.Button bt_ad_get_multi_1;
		private System.Windows.Forms.Button bt_ad_get_multi_2;
		private System.Windows.Forms.Button bt_ad_get_2;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_2;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_2;
		private System.Windows.Forms.Button bt_ad_get_multi_3;
		private System.Windows.Forms.Button bt_ad_get_3;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_3;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_3;
		private System.Windows.Forms.Button bt_ad_get_4;
		private System.Windows.Forms.Button bt_ad_get_multi_6;
		private System.Windows.Forms.Button bt_ad_get_6;
		private System.Windows.Forms.Button bt_ad_get_multi_5;
		private System.Windows.Forms.Button bt_ad_get_5;
		private System.Windows.Forms.Button bt_ad_get_multi_4;
		private System.Windows.Forms.Button bt_ad_get_7;
		private System.Windows.Forms.Button bt_ad_get_multi_7;
		private System.Windows.Forms.RadioButton rd_range_3;
		private System.Windows.Forms.RadioButton rd_range_4;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton rb_code_1;
		private System.Windows.Forms.RadioButton rb_code_2;
		private System.Windows.Forms.Button bt_set_scanspeed;
		private System.Windows.Forms.Button bt_set_numofsample;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_0;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_1;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_2;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_3;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_7;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_4;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_4;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_5;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_5;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_4;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_6;
		private System.Windows.Forms.TextBox tx_ad_disp_mv_5;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_6;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_6;
		private System.Windows.Forms.TextBox tx_ad_disp_dec_7;
		private System.Windows.Forms.TextBox tx_ad_disp_hex_7;
		private System.Windows.Forms.TextBox tx_scanspeed;
		private System.Windows.Forms.TextBox tx_numofSample;

		// ここでインスタンスを確保
		private lx_main_class lm;
		/// <summary>
		/// Microvolts per A/D count for the current input range. Form1_Load seeds it with the ±10V
		/// value, and set_range replaces it only after the device accepts a new range. Every
		/// millivolt display multiplies a raw reading by it.
		/// </summary>
		private float AD_LsbVal;
		/// <summary>
		/// False means readings are decoded as two's complement, and true means offset binary. It
		/// starts false, so readings use signed decoding until rb_code_2 is selected successfully.
		/// set_code changes it only when the library call succeeds.
		/// </summary>
		private bool g_code;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only the controls are built here; lm and AD_LsbVal are set in Form1_Load, so no handler
		/// may touch lm before the Load event has run.
		/// </summary>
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
			// Designer components are released only on an explicit Dispose; the finalizer path
			// (disposing false) goes straight to the base class.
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.l_in = new System.Windows.Forms.Label();
			this.bt_in = new System.Windows.Forms.Button();
			this.bt_do_on = new System.Windows.Forms.Button();
			this.bt_do_off = new System.Windows.Forms.Button();
			this.bt_get_do = new System.Windows.Forms.Button();
			this.l_out = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tx_firm_version = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.bt_get_firm_ver = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.bt_set_numofsample = new System.Windows.Forms.Button();
			this.bt_set_scanspeed = new System.Windows.Forms.Button();
			this.tx_scanspeed = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rd_range_1 = new System.Windows.Forms.RadioButton();
			this.rd_range_2 = new System.Windows.Forms.RadioButton();
			this.rd_range_3 = new System.Windows.Forms.RadioButton();
			this.rd_range_4 = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.rb_code_1 = new System.Windows.Forms.RadioButton();
			this.rb_code_2 = new System.Windows.Forms.RadioButton();
			this.tx_numofSample = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.bt_ad_get_0 = new System.Windows.Forms.Button();
			this.tx_ad_disp_hex_0 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_0 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.bt_ad_get_multi_0 = new System.Windows.Forms.Button();
			this.tx_ad_disp_hex_1 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_1 = new System.Windows.Forms.TextBox();
			this.bt_ad_get_1 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_1 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_2 = new System.Windows.Forms.Button();
			this.bt_ad_get_2 = new System.Windows.Forms.Button();
			this.tx_ad_disp_dec_2 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_2 = new System.Windows.Forms.TextBox();
			this.bt_ad_get_multi_3 = new System.Windows.Forms.Button();
			this.bt_ad_get_3 = new System.Windows.Forms.Button();
			this.tx_ad_disp_dec_3 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_3 = new System.Windows.Forms.TextBox();
			this.bt_ad_get_4 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_6 = new System.Windows.Forms.Button();
			this.bt_ad_get_6 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_5 = new System.Windows.Forms.Button();
			this.bt_ad_get_5 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_4 = new System.Windows.Forms.Button();
			this.bt_ad_get_7 = new System.Windows.Forms.Button();
			this.bt_ad_get_multi_7 = new System.Windows.Forms.Button();
			this.tx_ad_disp_mv_0 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tx_ad_disp_mv_1 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_2 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_3 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_7 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_4 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_4 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_5 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_5 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_4 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_6 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_mv_5 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_6 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_6 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_dec_7 = new System.Windows.Forms.TextBox();
			this.tx_ad_disp_hex_7 = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBoxDLL.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox7.SuspendLayout();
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
			this.groupBox1.Text = "LX-1816ADCのIPアドレスを確認する";
			// 
			// tx_Mac
			// 
			this.tx_Mac.Location = new System.Drawing.Point(192, 24);
			this.tx_Mac.Name = "tx_Mac";
			this.tx_Mac.Size = new System.Drawing.Size(128, 19);
			this.tx_Mac.TabIndex = 4;
			this.tx_Mac.Text = "00-20-4A-8A-28-D9";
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
			this.label4.Text = "LX-1816ADCのIPアドレス";
			// 
			// tx_ip_adr
			// 
			this.tx_ip_adr.Location = new System.Drawing.Point(192, 112);
			this.tx_ip_adr.Name = "tx_ip_adr";
			this.tx_ip_adr.Size = new System.Drawing.Size(128, 19);
			this.tx_ip_adr.TabIndex = 4;
			this.tx_ip_adr.Text = "…不明…";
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
			this.tx_log.Size = new System.Drawing.Size(440, 128);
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
			this.groupBox2.TabIndex = 11;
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
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tx_firm_version);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.bt_get_firm_ver);
			this.groupBox3.Location = new System.Drawing.Point(8, 272);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(336, 72);
			this.groupBox3.TabIndex = 10;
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
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.bt_set_numofsample);
			this.groupBox5.Controls.Add(this.bt_set_scanspeed);
			this.groupBox5.Controls.Add(this.tx_scanspeed);
			this.groupBox5.Controls.Add(this.groupBox4);
			this.groupBox5.Controls.Add(this.groupBox7);
			this.groupBox5.Controls.Add(this.tx_numofSample);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Location = new System.Drawing.Point(352, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(440, 112);
			this.groupBox5.TabIndex = 12;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "A/D読み取りの準備";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(248, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(96, 16);
			this.label14.TabIndex = 10;
			this.label14.Text = "入力スキャン速度";
			// 
			// bt_set_numofsample
			// 
			this.bt_set_numofsample.Location = new System.Drawing.Point(392, 72);
			this.bt_set_numofsample.Name = "bt_set_numofsample";
			this.bt_set_numofsample.Size = new System.Drawing.Size(40, 23);
			this.bt_set_numofsample.TabIndex = 9;
			this.bt_set_numofsample.Text = "設定";
			this.bt_set_numofsample.Click += new System.EventHandler(this.bt_set_numofsample_Click);
			// 
			// bt_set_scanspeed
			// 
			this.bt_set_scanspeed.Location = new System.Drawing.Point(392, 32);
			this.bt_set_scanspeed.Name = "bt_set_scanspeed";
			this.bt_set_scanspeed.Size = new System.Drawing.Size(40, 23);
			this.bt_set_scanspeed.TabIndex = 8;
			this.bt_set_scanspeed.Text = "設定";
			this.bt_set_scanspeed.Click += new System.EventHandler(this.bt_set_scanspeed_Click);
			// 
			// tx_scanspeed
			// 
			this.tx_scanspeed.Location = new System.Drawing.Point(344, 32);
			this.tx_scanspeed.Name = "tx_scanspeed";
			this.tx_scanspeed.Size = new System.Drawing.Size(40, 19);
			this.tx_scanspeed.TabIndex = 7;
			this.tx_scanspeed.Text = "1";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.rd_range_1);
			this.groupBox4.Controls.Add(this.rd_range_2);
			this.groupBox4.Controls.Add(this.rd_range_3);
			this.groupBox4.Controls.Add(this.rd_range_4);
			this.groupBox4.Location = new System.Drawing.Point(8, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(96, 88);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "入力範囲選択";
			// 
			// rd_range_1
			// 
			this.rd_range_1.Location = new System.Drawing.Point(16, 16);
			this.rd_range_1.Name = "rd_range_1";
			this.rd_range_1.Size = new System.Drawing.Size(72, 16);
			this.rd_range_1.TabIndex = 0;
			this.rd_range_1.Text = "x1:±10V";
			this.rd_range_1.CheckedChanged += new System.EventHandler(this.rd_range_1_CheckedChanged);
			// 
			// rd_range_2
			// 
			this.rd_range_2.Location = new System.Drawing.Point(16, 32);
			this.rd_range_2.Name = "rd_range_2";
			this.rd_range_2.Size = new System.Drawing.Size(64, 16);
			this.rd_range_2.TabIndex = 0;
			this.rd_range_2.Text = "x2:±5V";
			this.rd_range_2.CheckedChanged += new System.EventHandler(this.rd_range_2_CheckedChanged);
			// 
			// rd_range_3
			// 
			this.rd_range_3.Location = new System.Drawing.Point(16, 48);
			this.rd_range_3.Name = "rd_range_3";
			this.rd_range_3.Size = new System.Drawing.Size(64, 16);
			this.rd_range_3.TabIndex = 0;
			this.rd_range_3.Text = "x5:±2V";
			this.rd_range_3.CheckedChanged += new System.EventHandler(this.rd_range_3_CheckedChanged);
			// 
			// rd_range_4
			// 
			this.rd_range_4.Location = new System.Drawing.Point(16, 64);
			this.rd_range_4.Name = "rd_range_4";
			this.rd_range_4.Size = new System.Drawing.Size(64, 16);
			this.rd_range_4.TabIndex = 0;
			this.rd_range_4.Text = "x10:±1V";
			this.rd_range_4.CheckedChanged += new System.EventHandler(this.rd_range_4_CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.rb_code_1);
			this.groupBox7.Controls.Add(this.rb_code_2);
			this.groupBox7.Location = new System.Drawing.Point(112, 16);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(128, 88);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "コード形式選択";
			// 
			// rb_code_1
			// 
			this.rb_code_1.Location = new System.Drawing.Point(16, 16);
			this.rb_code_1.Name = "rb_code_1";
			this.rb_code_1.Size = new System.Drawing.Size(72, 16);
			this.rb_code_1.TabIndex = 0;
			this.rb_code_1.Text = "2の補数";
			this.rb_code_1.CheckedChanged += new System.EventHandler(this.rb_code_1_CheckedChanged);
			// 
			// rb_code_2
			// 
			this.rb_code_2.Location = new System.Drawing.Point(16, 48);
			this.rb_code_2.Name = "rb_code_2";
			this.rb_code_2.Size = new System.Drawing.Size(104, 16);
			this.rb_code_2.TabIndex = 0;
			this.rb_code_2.Text = "オフセットバイナリ";
			this.rb_code_2.CheckedChanged += new System.EventHandler(this.rb_code_2_CheckedChanged);
			// 
			// tx_numofSample
			// 
			this.tx_numofSample.Location = new System.Drawing.Point(344, 72);
			this.tx_numofSample.Name = "tx_numofSample";
			this.tx_numofSample.Size = new System.Drawing.Size(40, 19);
			this.tx_numofSample.TabIndex = 7;
			this.tx_numofSample.Text = "1";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(288, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(48, 16);
			this.label15.TabIndex = 10;
			this.label15.Text = "平均数";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(248, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(184, 16);
			this.label16.TabIndex = 10;
			this.label16.Text = "----------------------------------------";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(248, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(184, 16);
			this.label17.TabIndex = 10;
			this.label17.Text = "----------------------------------------";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.bt_ad_get_0);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_0);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_0);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_0);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_1);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_1);
			this.groupBox6.Controls.Add(this.bt_ad_get_1);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_1);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_2);
			this.groupBox6.Controls.Add(this.bt_ad_get_2);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_2);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_2);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_3);
			this.groupBox6.Controls.Add(this.bt_ad_get_3);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_3);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_3);
			this.groupBox6.Controls.Add(this.bt_ad_get_4);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_6);
			this.groupBox6.Controls.Add(this.bt_ad_get_6);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_5);
			this.groupBox6.Controls.Add(this.bt_ad_get_5);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_4);
			this.groupBox6.Controls.Add(this.bt_ad_get_7);
			this.groupBox6.Controls.Add(this.bt_ad_get_multi_7);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_0);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_1);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_2);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_3);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_7);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_4);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_4);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_5);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_5);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_4);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_6);
			this.groupBox6.Controls.Add(this.tx_ad_disp_mv_5);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_6);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_6);
			this.groupBox6.Controls.Add(this.tx_ad_disp_dec_7);
			this.groupBox6.Controls.Add(this.tx_ad_disp_hex_7);
			this.groupBox6.Location = new System.Drawing.Point(352, 128);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(440, 248);
			this.groupBox6.TabIndex = 13;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "A/D読み取り実行";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(296, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "---------------- A/D 読み取り値 ----------------";
			// 
			// bt_ad_get_0
			// 
			this.bt_ad_get_0.Location = new System.Drawing.Point(328, 48);
			this.bt_ad_get_0.Name = "bt_ad_get_0";
			this.bt_ad_get_0.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_0.TabIndex = 1;
			this.bt_ad_get_0.Text = "CH1";
			this.bt_ad_get_0.Click += new System.EventHandler(this.bt_ad_get_0_Click);
			// 
			// tx_ad_disp_hex_0
			// 
			this.tx_ad_disp_hex_0.Location = new System.Drawing.Point(16, 48);
			this.tx_ad_disp_hex_0.Name = "tx_ad_disp_hex_0";
			this.tx_ad_disp_hex_0.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_0.TabIndex = 0;
			this.tx_ad_disp_hex_0.Text = "0";
			// 
			// tx_ad_disp_dec_0
			// 
			this.tx_ad_disp_dec_0.Location = new System.Drawing.Point(104, 48);
			this.tx_ad_disp_dec_0.Name = "tx_ad_disp_dec_0";
			this.tx_ad_disp_dec_0.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_0.TabIndex = 0;
			this.tx_ad_disp_dec_0.Text = "0";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(320, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(112, 16);
			this.label7.TabIndex = 2;
			this.label7.Text = "-- A/D 読取操作 --";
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
			// bt_ad_get_multi_0
			// 
			this.bt_ad_get_multi_0.Location = new System.Drawing.Point(384, 48);
			this.bt_ad_get_multi_0.Name = "bt_ad_get_multi_0";
			this.bt_ad_get_multi_0.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_0.TabIndex = 1;
			this.bt_ad_get_multi_0.Text = "CH1～";
			this.bt_ad_get_multi_0.Click += new System.EventHandler(this.bt_ad_get_multi_0_Click);
			// 
			// tx_ad_disp_hex_1
			// 
			this.tx_ad_disp_hex_1.Location = new System.Drawing.Point(16, 72);
			this.tx_ad_disp_hex_1.Name = "tx_ad_disp_hex_1";
			this.tx_ad_disp_hex_1.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_1.TabIndex = 0;
			this.tx_ad_disp_hex_1.Text = "0";
			// 
			// tx_ad_disp_dec_1
			// 
			this.tx_ad_disp_dec_1.Location = new System.Drawing.Point(104, 72);
			this.tx_ad_disp_dec_1.Name = "tx_ad_disp_dec_1";
			this.tx_ad_disp_dec_1.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_1.TabIndex = 0;
			this.tx_ad_disp_dec_1.Text = "0";
			// 
			// bt_ad_get_1
			// 
			this.bt_ad_get_1.Location = new System.Drawing.Point(328, 72);
			this.bt_ad_get_1.Name = "bt_ad_get_1";
			this.bt_ad_get_1.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_1.TabIndex = 1;
			this.bt_ad_get_1.Text = "CH2";
			this.bt_ad_get_1.Click += new System.EventHandler(this.bt_ad_get_1_Click);
			// 
			// bt_ad_get_multi_1
			// 
			this.bt_ad_get_multi_1.Location = new System.Drawing.Point(384, 72);
			this.bt_ad_get_multi_1.Name = "bt_ad_get_multi_1";
			this.bt_ad_get_multi_1.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_1.TabIndex = 1;
			this.bt_ad_get_multi_1.Text = "CH2～";
			this.bt_ad_get_multi_1.Click += new System.EventHandler(this.bt_ad_get_multi_1_Click);
			// 
			// bt_ad_get_multi_2
			// 
			this.bt_ad_get_multi_2.Location = new System.Drawing.Point(384, 96);
			this.bt_ad_get_multi_2.Name = "bt_ad_get_multi_2";
			this.bt_ad_get_multi_2.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_2.TabIndex = 1;
			this.bt_ad_get_multi_2.Text = "CH3～";
			this.bt_ad_get_multi_2.Click += new System.EventHandler(this.bt_ad_get_multi_2_Click);
			// 
			// bt_ad_get_2
			// 
			this.bt_ad_get_2.Location = new System.Drawing.Point(328, 96);
			this.bt_ad_get_2.Name = "bt_ad_get_2";
			this.bt_ad_get_2.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_2.TabIndex = 1;
			this.bt_ad_get_2.Text = "CH3";
			this.bt_ad_get_2.Click += new System.EventHandler(this.bt_ad_get_2_Click);
			// 
			// tx_ad_disp_dec_2
			// 
			this.tx_ad_disp_dec_2.Location = new System.Drawing.Point(104, 96);
			this.tx_ad_disp_dec_2.Name = "tx_ad_disp_dec_2";
			this.tx_ad_disp_dec_2.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_2.TabIndex = 0;
			this.tx_ad_disp_dec_2.Text = "0";
			// 
			// tx_ad_disp_hex_2
			// 
			this.tx_ad_disp_hex_2.Location = new System.Drawing.Point(16, 96);
			this.tx_ad_disp_hex_2.Name = "tx_ad_disp_hex_2";
			this.tx_ad_disp_hex_2.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_2.TabIndex = 0;
			this.tx_ad_disp_hex_2.Text = "0";
			// 
			// bt_ad_get_multi_3
			// 
			this.bt_ad_get_multi_3.Location = new System.Drawing.Point(384, 120);
			this.bt_ad_get_multi_3.Name = "bt_ad_get_multi_3";
			this.bt_ad_get_multi_3.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_3.TabIndex = 1;
			this.bt_ad_get_multi_3.Text = "CH4～";
			this.bt_ad_get_multi_3.Click += new System.EventHandler(this.bt_ad_get_multi_3_Click);
			// 
			// bt_ad_get_3
			// 
			this.bt_ad_get_3.Location = new System.Drawing.Point(328, 120);
			this.bt_ad_get_3.Name = "bt_ad_get_3";
			this.bt_ad_get_3.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_3.TabIndex = 1;
			this.bt_ad_get_3.Text = "CH4";
			this.bt_ad_get_3.Click += new System.EventHandler(this.bt_ad_get_3_Click);
			// 
			// tx_ad_disp_dec_3
			// 
			this.tx_ad_disp_dec_3.Location = new System.Drawing.Point(104, 120);
			this.tx_ad_disp_dec_3.Name = "tx_ad_disp_dec_3";
			this.tx_ad_disp_dec_3.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_3.TabIndex = 0;
			this.tx_ad_disp_dec_3.Text = "0";
			// 
			// tx_ad_disp_hex_3
			// 
			this.tx_ad_disp_hex_3.Location = new System.Drawing.Point(16, 120);
			this.tx_ad_disp_hex_3.Name = "tx_ad_disp_hex_3";
			this.tx_ad_disp_hex_3.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_3.TabIndex = 0;
			this.tx_ad_disp_hex_3.Text = "0";
			// 
			// bt_ad_get_4
			// 
			this.bt_ad_get_4.Location = new System.Drawing.Point(328, 144);
			this.bt_ad_get_4.Name = "bt_ad_get_4";
			this.bt_ad_get_4.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_4.TabIndex = 1;
			this.bt_ad_get_4.Text = "CH5";
			this.bt_ad_get_4.Click += new System.EventHandler(this.bt_ad_get_4_Click);
			// 
			// bt_ad_get_multi_6
			// 
			this.bt_ad_get_multi_6.Location = new System.Drawing.Point(384, 192);
			this.bt_ad_get_multi_6.Name = "bt_ad_get_multi_6";
			this.bt_ad_get_multi_6.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_6.TabIndex = 1;
			this.bt_ad_get_multi_6.Text = "CH7～";
			this.bt_ad_get_multi_6.Click += new System.EventHandler(this.bt_ad_get_multi_6_Click);
			// 
			// bt_ad_get_6
			// 
			this.bt_ad_get_6.Location = new System.Drawing.Point(328, 192);
			this.bt_ad_get_6.Name = "bt_ad_get_6";
			this.bt_ad_get_6.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_6.TabIndex = 1;
			this.bt_ad_get_6.Text = "CH7";
			this.bt_ad_get_6.Click += new System.EventHandler(this.bt_ad_get_6_Click);
			// 
			// bt_ad_get_multi_5
			// 
			this.bt_ad_get_multi_5.Location = new System.Drawing.Point(384, 168);
			this.bt_ad_get_multi_5.Name = "bt_ad_get_multi_5";
			this.bt_ad_get_multi_5.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_5.TabIndex = 1;
			this.bt_ad_get_multi_5.Text = "CH6～";
			this.bt_ad_get_multi_5.Click += new System.EventHandler(this.bt_ad_get_multi_5_Click);
			// 
			// bt_ad_get_5
			// 
			this.bt_ad_get_5.Location = new System.Drawing.Point(328, 168);
			this.bt_ad_get_5.Name = "bt_ad_get_5";
			this.bt_ad_get_5.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_5.TabIndex = 1;
			this.bt_ad_get_5.Text = "CH6";
			this.bt_ad_get_5.Click += new System.EventHandler(this.bt_ad_get_5_Click);
			// 
			// bt_ad_get_multi_4
			// 
			this.bt_ad_get_multi_4.Location = new System.Drawing.Point(384, 144);
			this.bt_ad_get_multi_4.Name = "bt_ad_get_multi_4";
			this.bt_ad_get_multi_4.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_4.TabIndex = 1;
			this.bt_ad_get_multi_4.Text = "CH5～";
			this.bt_ad_get_multi_4.Click += new System.EventHandler(this.bt_ad_get_multi_4_Click);
			// 
			// bt_ad_get_7
			// 
			this.bt_ad_get_7.Location = new System.Drawing.Point(328, 216);
			this.bt_ad_get_7.Name = "bt_ad_get_7";
			this.bt_ad_get_7.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_7.TabIndex = 1;
			this.bt_ad_get_7.Text = "CH8";
			this.bt_ad_get_7.Click += new System.EventHandler(this.bt_ad_get_7_Click);
			// 
			// bt_ad_get_multi_7
			// 
			this.bt_ad_get_multi_7.Location = new System.Drawing.Point(384, 216);
			this.bt_ad_get_multi_7.Name = "bt_ad_get_multi_7";
			this.bt_ad_get_multi_7.Size = new System.Drawing.Size(48, 23);
			this.bt_ad_get_multi_7.TabIndex = 1;
			this.bt_ad_get_multi_7.Text = "CH8～";
			this.bt_ad_get_multi_7.Click += new System.EventHandler(this.bt_ad_get_multi_7_Click);
			// 
			// tx_ad_disp_mv_0
			// 
			this.tx_ad_disp_mv_0.Location = new System.Drawing.Point(208, 48);
			this.tx_ad_disp_mv_0.Name = "tx_ad_disp_mv_0";
			this.tx_ad_disp_mv_0.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_0.TabIndex = 0;
			this.tx_ad_disp_mv_0.Text = "0";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(208, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 2;
			this.label10.Text = "電圧変換値(mV)";
			// 
			// tx_ad_disp_mv_1
			// 
			this.tx_ad_disp_mv_1.Location = new System.Drawing.Point(208, 72);
			this.tx_ad_disp_mv_1.Name = "tx_ad_disp_mv_1";
			this.tx_ad_disp_mv_1.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_1.TabIndex = 0;
			this.tx_ad_disp_mv_1.Text = "0";
			// 
			// tx_ad_disp_mv_2
			// 
			this.tx_ad_disp_mv_2.Location = new System.Drawing.Point(208, 96);
			this.tx_ad_disp_mv_2.Name = "tx_ad_disp_mv_2";
			this.tx_ad_disp_mv_2.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_2.TabIndex = 0;
			this.tx_ad_disp_mv_2.Text = "0";
			// 
			// tx_ad_disp_mv_3
			// 
			this.tx_ad_disp_mv_3.Location = new System.Drawing.Point(208, 120);
			this.tx_ad_disp_mv_3.Name = "tx_ad_disp_mv_3";
			this.tx_ad_disp_mv_3.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_3.TabIndex = 0;
			this.tx_ad_disp_mv_3.Text = "0";
			// 
			// tx_ad_disp_mv_7
			// 
			this.tx_ad_disp_mv_7.Location = new System.Drawing.Point(208, 216);
			this.tx_ad_disp_mv_7.Name = "tx_ad_disp_mv_7";
			this.tx_ad_disp_mv_7.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_7.TabIndex = 0;
			this.tx_ad_disp_mv_7.Text = "0";
			// 
			// tx_ad_disp_hex_4
			// 
			this.tx_ad_disp_hex_4.Location = new System.Drawing.Point(16, 144);
			this.tx_ad_disp_hex_4.Name = "tx_ad_disp_hex_4";
			this.tx_ad_disp_hex_4.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_4.TabIndex = 0;
			this.tx_ad_disp_hex_4.Text = "0";
			// 
			// tx_ad_disp_dec_4
			// 
			this.tx_ad_disp_dec_4.Location = new System.Drawing.Point(104, 144);
			this.tx_ad_disp_dec_4.Name = "tx_ad_disp_dec_4";
			this.tx_ad_disp_dec_4.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_4.TabIndex = 0;
			this.tx_ad_disp_dec_4.Text = "0";
			// 
			// tx_ad_disp_hex_5
			// 
			this.tx_ad_disp_hex_5.Location = new System.Drawing.Point(16, 168);
			this.tx_ad_disp_hex_5.Name = "tx_ad_disp_hex_5";
			this.tx_ad_disp_hex_5.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_5.TabIndex = 0;
			this.tx_ad_disp_hex_5.Text = "0";
			// 
			// tx_ad_disp_dec_5
			// 
			this.tx_ad_disp_dec_5.Location = new System.Drawing.Point(104, 168);
			this.tx_ad_disp_dec_5.Name = "tx_ad_disp_dec_5";
			this.tx_ad_disp_dec_5.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_5.TabIndex = 0;
			this.tx_ad_disp_dec_5.Text = "0";
			// 
			// tx_ad_disp_mv_4
			// 
			this.tx_ad_disp_mv_4.Location = new System.Drawing.Point(208, 144);
			this.tx_ad_disp_mv_4.Name = "tx_ad_disp_mv_4";
			this.tx_ad_disp_mv_4.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_4.TabIndex = 0;
			this.tx_ad_disp_mv_4.Text = "0";
			// 
			// tx_ad_disp_mv_6
			// 
			this.tx_ad_disp_mv_6.Location = new System.Drawing.Point(208, 192);
			this.tx_ad_disp_mv_6.Name = "tx_ad_disp_mv_6";
			this.tx_ad_disp_mv_6.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_6.TabIndex = 0;
			this.tx_ad_disp_mv_6.Text = "0";
			// 
			// tx_ad_disp_mv_5
			// 
			this.tx_ad_disp_mv_5.Location = new System.Drawing.Point(208, 168);
			this.tx_ad_disp_mv_5.Name = "tx_ad_disp_mv_5";
			this.tx_ad_disp_mv_5.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_mv_5.TabIndex = 0;
			this.tx_ad_disp_mv_5.Text = "0";
			// 
			// tx_ad_disp_dec_6
			// 
			this.tx_ad_disp_dec_6.Location = new System.Drawing.Point(104, 192);
			this.tx_ad_disp_dec_6.Name = "tx_ad_disp_dec_6";
			this.tx_ad_disp_dec_6.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_6.TabIndex = 0;
			this.tx_ad_disp_dec_6.Text = "0";
			// 
			// tx_ad_disp_hex_6
			// 
			this.tx_ad_disp_hex_6.Location = new System.Drawing.Point(16, 192);
			this.tx_ad_disp_hex_6.Name = "tx_ad_disp_hex_6";
			this.tx_ad_disp_hex_6.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_6.TabIndex = 0;
			this.tx_ad_disp_hex_6.Text = "0";
			// 
			// tx_ad_disp_dec_7
			// 
			this.tx_ad_disp_dec_7.Location = new System.Drawing.Point(104, 216);
			this.tx_ad_disp_dec_7.Name = "tx_ad_disp_dec_7";
			this.tx_ad_disp_dec_7.Size = new System.Drawing.Size(96, 19);
			this.tx_ad_disp_dec_7.TabIndex = 0;
			this.tx_ad_disp_dec_7.Text = "0";
			// 
			// tx_ad_disp_hex_7
			// 
			this.tx_ad_disp_hex_7.Location = new System.Drawing.Point(16, 216);
			this.tx_ad_disp_hex_7.Name = "tx_ad_disp_hex_7";
			this.tx_ad_disp_hex_7.Size = new System.Drawing.Size(80, 19);
			this.tx_ad_disp_hex_7.TabIndex = 0;
			this.tx_ad_disp_hex_7.Text = "0";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(800, 514);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.tx_log);
			this.Controls.Add(this.groupBoxDLL);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "LX-1816ADCサンプルプログラム";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBoxDLL.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment for COM-based features
		/// such as the clipboard and common dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Application.Run pumps messages until this form closes; every handler below runs on
			// this one thread, so each device call blocks the window until it returns.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Rebuilds the whole log text on each call and never trims it. Moving SelectionStart to
		/// the end before ScrollToCaret keeps the newest entry in view. Callers already end their
		/// text with "\r\n", so each entry is followed by a blank line.
		/// </summary>
		private void Addlog(string log)
		{
			tx_log.Text = tx_log.Text + log + "\r\n";
			tx_log.SelectionStart = tx_log.Text.Length;
			tx_log.ScrollToCaret();
		}

		// フォームが生成された時の関数
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// LX-Mainクラス生成
			lm = new lx_main_class();
			// 分解度を設定
			AD_LsbVal = 312.5f;
		}

		// 関数リストを見るメニュー
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// The text file is named without a folder, so notepad resolves it against the
			// process's current directory.
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = "notepad.exe";				// メモ帳を起動する
			p.StartInfo.Arguments = "LX-1xxx_Func.txt";			// 引数
			p.Start();
			// Dispose frees only this Process object; the notepad window started by Start keeps
			// running.
			p.Dispose();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Same launch pattern as menuItem1_Click, opening the error-code list instead of the
			// function list.
			System.Diagnostics.Process p = new System.Diagnostics.Process();
			p.StartInfo.FileName = "notepad.exe";				// メモ帳を起動する
			p.StartInfo.Arguments = "LX-1xxx_ErrorCode.txt";		// 引数
			p.Start();
			p.Dispose();
		}

		/************************************
			DLL使用開始終了（オープン／クローズ）
		************************************/
		// オープンボタンが押されたときの関数
		private void bt_open_Click(object sender, System.EventArgs e)
		{
			string st;
			st = "ＤＬＬオープン・・・\r\n";
			st += "　関数呼び出し：ret = Lx_Open()\r\n";
			// Here only 0 counts as success; any other value is shown through utl.RetMess. The
			// device handlers further down instead treat any negative value as failure.
			int ret = lm.Open();						// ドライバオープン
			if( ret == 0)
			{
				st += "　オープン成功\r\n";
			}
			else
			{
				st += "　オープン失敗:" + utl.RetMess(ret) + "\r\n";
			}
			Addlog(st);
		}

		// ＤＬＬクローズボタンが押されたときの関数
		private void bt_close_Click(object sender, System.EventArgs e)
		{
			string	st;
			st = "ＤＬＬクローズ・・・\r\n";
			st += "　関数呼び出し：ret = Lx_Close()\r\n";
			// Uses the same success test as Open: exactly 0. Anything else is logged with its
			// message text.
			int ret = lm.Close();										// ドライバクローズ
			if (ret == 0)
			{
				st += "　クローズ成功\r\n";
			}
			else
			{
				st += "　クローズ失敗：" + utl.RetMess(ret) + "\r\n";
			}
			Addlog(st);
		}

		// ＤＬＬバージョン読み出しボタンが押されたときの関数
		private void bt_dll_version_Click(object sender, System.EventArgs e)
		{
			string st;
			// Preset to "" because a ref argument must be definitely assigned before the call;
			// GetDllVersion fills it in.
			string Dll_Ver="";

			st = "ＤＬＬバージョンの読み出し・・・\r\n";
			st += "　関数呼び出し：ret = Lx_Get_Dll_Version(Dll_Ver, Len(Dll_Ver))\r\n";
			int ret = lm.GetDllVersion(ref Dll_Ver);
			if (ret == 0)
			{
				st += "　読み出し成功：" + Dll_Ver + "\r\n";
				tx_dll_version.Text = Dll_Ver;
			}
			else
			{
				st += "　読み出し失敗：" + utl.RetMess(ret) + "\r\n";
				// On failure the box goes back to the placeholder, so it never shows a version
				// left over from an earlier call.
				tx_dll_version.Text = "…不明…";
			}
			Addlog(st);
		}

		/************************************
			LX-1816ADCのIPアドレスを確認する
		************************************/
		// IP読み出しボタンが押されたときの関数
		private void bt_get_ip_Click(object sender, System.EventArgs e)
		{
			string Mac_Adr, st;
			string IP_Adr = "";

			// The MAC address is taken as typed, and the designer fills this box with a default
			// value. The IP found here is written to tx_ip_adr, which every later device handler
			// reads as its target address.
			Mac_Adr = tx_Mac.Text;
			st = "ＩＰ読み出し・・・\r\n";
			st += "　関数呼び出し：ret = Lx_Get_IPAddress(MacAdrs, IP_Adrs, Len(IP_Adrs))\r\n";
			int ret = lm.Get_IPAddress(Mac_Adr, ref IP_Adr);
			if (ret == 0)
			{
				st += "　読み出し成功：" + IP_Adr + "\r\n";
				tx_ip_adr.Text = IP_Adr;
			}
			else
			{
				st += "　読み出し失敗：" + utl.RetMess(ret) + "\r\n";
				// The placeholder text stays in tx_ip_adr after a failed lookup. The device
				// handlers below pass whatever that box holds, so a failed lookup makes them send
				// the placeholder as the address.
				tx_ip_adr.Text = "…不明…";
			}
			Addlog(st);
		}

		/************************************
			ファームウェアのバージョンを確認する
		************************************/
		// バージョン読み出しボタンが押されたときの関数
		private void bt_get_firm_ver_Click(object sender, System.EventArgs e)
		{
			string IP_Adr, st;
			string F_Ver = "";

			IP_Adr = tx_ip_adr.Text;

			st = "ファームバージョン読み出し・・・\r\n";
			st += "　関数呼び出し：ret = Lx_Get_Firm_Version(IP_Adrs, F_Ver, Len(F_Ver))\r\n";
			int ret = lm.GetFirmVersion(IP_Adr, ref F_Ver);

			// From here on, success means any non-negative return value. On failure
			// tx_firm_version keeps its previous text, unlike the DLL version box, which is reset.
			if (ret < 0)
				st += "　読み取り失敗：" + utl.RetMess(ret) + "\r\n";
			else
			{
				st += "　読み取り成功：" + F_Ver + "\r\n";
				tx_firm_version.Text = F_Ver;
			}
			Addlog(st);
		}

		/************************************
			I/Oの読み取り・制御
		************************************/
		// 入力取得ボタンが押されたときの関数
		private void bt_in_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			st = "入力の読み取り・・・\r\n";
			st += "　関数呼び出し：ret = Lx_IO_Get_Di(IP_Adrs)\r\n";
			// The return value carries both status and data: negative is an error code, 0 means
			// the input is OFF, and any positive value means ON.
			int ret = lm.IO_Get_Di(IP_Adr);
			if (ret < 0)
				st += "　読み取り失敗：" + utl.RetMess(ret) + "\r\n";
			else if (ret == 0)
			{
				st += "　読み取り成功：入力はOFF\r\n";
				// Green marks OFF and red marks ON. On a failed read the label keeps its previous
				// colour.
				l_in.BackColor = Color.Green;				// GREEN
			}
			else
			{
				st += "　読み取り成功：入力はON\r\n";
				l_in.BackColor = Color.Red;				// RED
			}
			Addlog(st);
		}

		// 出力ON押下時の関数
		private void bt_do_on_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			st = "出力をONにする・・・\r\n";
			st += "　関数呼び出し：ret = Lx_IO_Set_Do(IP_Adrs, 1)\r\n";
			// The second argument is the output state: 1 turns it on. bt_get_do_Click reads the
			// output back, because this call returns no state.
			int ret = lm.IO_Set_Do(IP_Adr, 1);		// 出力をONにする
			if (ret < 0)
				st += "　出力制御失敗：" + utl.RetMess(ret) + "\r\n";
			else
				st += "　出力制御成功：ON\r\n";
			
			Addlog(st);
		}

		// 出力OFF押下時の関数
		private void bt_do_off_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			st = "出力をOFFにする・・・\r\n";
			st += "　関数呼び出し：ret = Lx_IO_Set_Do(IP_Adrs, 0)\r\n";
			// Passing 0 switches the output off; a non-negative return is logged as success.
			int ret = lm.IO_Set_Do(IP_Adr, 0);		// 出力をOFFにする
			if (ret < 0)
				st += "　出力制御失敗：" + utl.RetMess(ret) + "\r\n";
			else
				st += "　出力制御成功：OFF\r\n";

			Addlog(st);
		}

		// 出力読み取りボタンが押された時の関数
		private void bt_get_do_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			st = "出力の読み取り・・・\r\n";
			st += "　関数呼び出し：ret = Lx_IO_Get_Do(IP_Adrs)\r\n";
			// Decoded like IO_Get_Di: a negative value is an error, 0 is OFF and a positive value
			// is ON. The result is shown on l_out with the same colours.
			int ret = lm.IO_Get_Do(IP_Adr);
			if (ret < 0)
				st += "　読み取り失敗：" + utl.RetMess(ret) + "\r\n";
			else if (ret == 0)
			{
				st += "　読み取り成功：出力はOFF\r\n";
				l_out.BackColor = Color.Green;				// GREEN
			}
			else
			{
				st += "　読み取り成功：出力はON\r\n";
				l_out.BackColor = Color.Red;				// RED
			}
			Addlog(st);
		}

		/************************************
			A/D読み取りの準備
		************************************/
		// 入力範囲の選択
		void set_range(int range)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			// 入力範囲をセットする
			st = "入力範囲の選択・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Set_Range(IP_Adrs, range)\r\n";
			// range is 0 to 3, passed by the four radio handlers from the ±10V button down to the
			// ±1V button.
			int ret = lm.AD_Set_Range(IP_Adr, range);
			if (ret < 0)
				st += "　選択失敗：" + utl.RetMess(ret) + "\r\n";
			else
			{
				// Each step halves or narrows the LSB to match the range. For example, 312.5 µV ×
				// 32768 = 10,240,000 µV, about 10.24 V full scale for ±10V, and 31.25 µV × 32768 ≈
				// 1.02 V for ±1V. A value outside 0 to 3 matches no case and keeps the previous
				// AD_LsbVal. A failed call also leaves it unchanged, so the displays keep the old
				// scale.
				switch (range) {
					case 0:
						AD_LsbVal = 312.5f;
						break;
					case 1:
						AD_LsbVal = 156.25f;
						break;
					case 2:
						AD_LsbVal = 62.5f;
						break;
					case 3:
						AD_LsbVal = 31.25f;
						break;
				}
				// The float is turned into text using the current culture's number format.
				st += "　選択成功：1LSB = " + AD_LsbVal + " uV\r\n";
			}
			Addlog(st);
		}

		/// <summary>
		/// CheckedChanged fires both for the button being cleared and for the one being selected.
		/// The Checked test makes only the newly selected button call set_range, so each choice
		/// sends one device call.
		/// </summary>
		private void rd_range_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rd_range_1.Checked) set_range(0);
		}

		private void rd_range_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rd_range_2.Checked) set_range(1);
		}

		private void rd_range_3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rd_range_3.Checked) set_range(2);
		}

		private void rd_range_4_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rd_range_4.Checked) set_range(3);
		}

		// 符号形式の選択
		void set_code(int code)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;

			// コード形式をセットする
			st = "コード形式の選択・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Set_OffsetBinary(IP_Adrs, code)\r\n";
			// code 0 selects two's complement and 1 selects offset binary; the ad_get displays
			// read g_code to choose their decoding.
			int ret = lm.AD_Set_OffsetBin(IP_Adr, code);
			if (ret < 0)
				st += "　選択失敗：" + utl.RetMess(ret) + "\r\n";
			else
			{
				if (code == 0)
				{
					st += "　選択成功：２の補数コード\r\n";
					// g_code is updated only inside the success branch, so the display decoding
					// stays in step with what the device last accepted.
					g_code = false;
				}
				else
				{
					st += "　選択成功：オフセットバイナリ\r\n";
					g_code = true;
				}
			}
			Addlog(st);
		}

		/// <summary>
		/// Same Checked guard as the range buttons: only the button being selected sends a call.
		/// </summary>
		private void rb_code_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_code_1.Checked) set_code(0);
		}

		private void rb_code_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rb_code_2.Checked) set_code(1);
		}

		// スキャン速度の設定
		private void bt_set_scanspeed_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;
			// Empty or non-numeric text is reported as -1005 (input out of range or invalid)
			// without calling the library.
			int speed;

			st = "入力スキャン速度の設定・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Set_ScanSpeed(IP_Adrs, speed)\r\n";
			// On success the log repeats the parsed speed rather than anything the device returns.
			int ret = int.TryParse(tx_scanspeed.Text, out speed) ? lm.AD_Set_ScanInterval(IP_Adr, speed) : -1005;
			if (ret < 0)
				st += "　設定失敗：" + utl.RetMess(ret) + "\r\n";
			else
				st += "　設定成功：" + speed.ToString() + "\r\n";

			Addlog(st);
		}

		// "平均数の設定"ボタンが押されたときの関数
		private void bt_set_numofsample_Click(object sender, System.EventArgs e)
		{
			string st;
			string IP_Adr = tx_ip_adr.Text;
			int num;

			st = "平均数の設定・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Set_NumOfSampling(IpAdrs, AveNum)\r\n";
			// Parsing follows the scan-speed handler: the averaging count comes from
			// tx_numofSample. On success the log repeats the parsed count.
			int ret = int.TryParse(tx_numofSample.Text, out num) ? lm.AD_Set_NumOfSampling(IP_Adr, num) : -1005;
			if (ret < 0)
				st += "　設定失敗：" + utl.RetMess(ret) + "\r\n";
			else
				st += "　設定成功：" + num.ToString() + "\r\n";

			Addlog(st);
		}

		/************************************
			A/D読み取り実行
		************************************/
		// Ａ／Ｄ読み取りをしてＣＨ情報を返す
		short ad_get(int ch)
		{
			string	st;
			string	IP_Adr;
			// Preset to 0 because a ref argument must be definitely assigned. The value is
			// returned whether or not the call succeeded, so callers display it in every case.
			short buf = 0;

			IP_Adr = tx_ip_adr.Text;

			st = "Ａ／Ｄ読み取り 単一ＣＨ・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Get(IP_Adrs, CH, AdVal)\r\n";
			// ch is 1-based here: the CH1 button passes 1 and the CH8 button passes 8.
			int ret = lm.AD_Get(IP_Adr, ch, ref buf);
			if (ret < 0)
				st += "　読み取り失敗：" + utl.RetMess(ret) + "\r\n";
			else
				st += "　読み取り成功：" + buf.ToString() + "\r\n";

			Addlog(st);
			return buf;
		}

		private void bt_ad_get_0_Click(object sender, System.EventArgs e)
		{
			short buf;
			buf = this.ad_get(1);
			// Hex formatting of a short shows its 16-bit pattern, so a negative reading such as -1
			// appears as "FFFF".
			tx_ad_disp_hex_0.Text = buf.ToString("X");
			// For offset binary, the mask turns the signed short into an unsigned count from 0 to
			// 65535; for example, -32768 (0x8000) becomes 32768. For two's complement the signed
			// value is kept.
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_0.Text = val.ToString();
			// The result is in microvolts. For offset binary it computes (val - 32768) × LSB: with
			// val 40000 at 31.25 µV, that is 1,250,000 - 1,024,000 = 226,000 µV. For two's
			// complement it multiplies the signed reading: -32768 at 312.5 gives -10,240,000 µV.
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			// Dividing by 1000 converts microvolts to millivolts, so the 226,000 µV example shows
			// as 226.
			tx_ad_disp_mv_0.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_1_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Same decoding as the CH1 handler, for channel 2 and the second display row.
			buf = this.ad_get(2);
			tx_ad_disp_hex_1.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_1.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_1.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_2_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 3, decoded into the third row in the same way.
			buf = this.ad_get(3);
			tx_ad_disp_hex_2.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_2.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_2.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_3_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 4, using the same hex, decimal and millivolt steps.
			buf = this.ad_get(4);
			tx_ad_disp_hex_3.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_3.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_3.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_4_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 5; the decoding depends on g_code and AD_LsbVal as they were when the button
			// was pressed.
			buf = this.ad_get(5);
			tx_ad_disp_hex_4.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_4.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_4.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_5_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 6, decoded into the sixth row.
			buf = this.ad_get(6);
			tx_ad_disp_hex_5.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_5.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_5.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_6_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 7, decoded into the seventh row.
			buf = this.ad_get(7);
			tx_ad_disp_hex_6.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_6.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_6.Text = (f / 1000).ToString();
		}

		private void bt_ad_get_7_Click(object sender, System.EventArgs e)
		{
			short buf;
			// Channel 8, the highest channel the buttons pass; it fills the last display row.
			buf = this.ad_get(8);
			tx_ad_disp_hex_7.Text = buf.ToString("X");
			int val = g_code ? (int)buf & 0xffff : buf;
			tx_ad_disp_dec_7.Text = val.ToString();
			float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf * AD_LsbVal;
			tx_ad_disp_mv_7.Text = (f / 1000).ToString();
		}

		// Ａ／Ｄ読み取りをして複数ＣＨ情報を返す
		void ad_get_multi(int ch)
		{
			string	st;
			string	IP_Adr;
			// Eight slots, one per display row. ch must be at most 8, because the logging loop
			// reads buf[0] through buf[ch-1].
			short[] buf = new short[8];

			IP_Adr = tx_ip_adr.Text;

			st = "Ａ／Ｄ読み取り 複数ＣＨ・・・\r\n";
			st += "　関数呼び出し：ret = Lx_1816_AD_Get_MultiChannel(IP_Adrs, CH, Ad_Val(0))\r\n";
			// The same ch is passed to the library and decides how many leading entries of buf are
			// logged and shown.
			int ret = lm.AD_Get_MultiChannel(IP_Adr, ch, ref buf);
			if (ret < 0)
				st += "　読み取り失敗：" + utl.RetMess(ret) + "\r\n";
			else
			{
				st += "　読み取り成功：";
				// Only the first ch values are logged. For example, ch 3 logs buf[0], buf[1] and
				// buf[2], separated by spaces.
				for (int i = 0; i < ch; i++)
				{
					st += buf[i].ToString() + " ";
				}
				st += "\r\n";
			}
			Addlog(st);

			// Each block updates a row only if ch reaches that channel, so the rows above ch keep
			// their old values. If the read failed, every row keeps its old values.
			if (ret < 0)
				return;
			if (ch > 0)
			{
				tx_ad_disp_hex_0.Text = buf[0].ToString("X");
				// The conversion matches the single-channel handlers. buf[0] always goes to the
				// first row, whichever button was pressed.
				int val = g_code ? (int)buf[0] & 0xffff : buf[0];
				tx_ad_disp_dec_0.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[0] * AD_LsbVal;
				tx_ad_disp_mv_0.Text = (f / 1000).ToString();
			}

			if (ch > 1)
			{
				tx_ad_disp_hex_1.Text = buf[1].ToString("X");
				int val = g_code ? (int)buf[1] & 0xffff : buf[1];
				tx_ad_disp_dec_1.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[1] * AD_LsbVal;
				tx_ad_disp_mv_1.Text = (f / 1000).ToString();
			}

			if (ch > 2)
			{
				tx_ad_disp_hex_2.Text = buf[2].ToString("X");
				int val = g_code ? (int)buf[2] & 0xffff : buf[2];
				tx_ad_disp_dec_2.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[2] * AD_LsbVal;
				tx_ad_disp_mv_2.Text = (f / 1000).ToString();
			}

			if (ch > 3)
			{
				tx_ad_disp_hex_3.Text = buf[3].ToString("X");
				int val = g_code ? (int)buf[3] & 0xffff : buf[3];
				tx_ad_disp_dec_3.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[3] * AD_LsbVal;
				tx_ad_disp_mv_3.Text = (f / 1000).ToString();
			}

			if (ch > 4)
			{
				tx_ad_disp_hex_4.Text = buf[4].ToString("X");
				int val = g_code ? (int)buf[4] & 0xffff : buf[4];
				tx_ad_disp_dec_4.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[4] * AD_LsbVal;
				tx_ad_disp_mv_4.Text = (f / 1000).ToString();
			}

			if (ch > 5)
			{
				tx_ad_disp_hex_5.Text = buf[5].ToString("X");
				int val = g_code ? (int)buf[5] & 0xffff : buf[5];
				tx_ad_disp_dec_5.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[5] * AD_LsbVal;
				tx_ad_disp_mv_5.Text = (f / 1000).ToString();
			}

			if (ch > 6)
			{
				tx_ad_disp_hex_6.Text = buf[6].ToString("X");
				int val = g_code ? (int)buf[6] & 0xffff : buf[6];
				tx_ad_disp_dec_6.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[6] * AD_LsbVal;
				tx_ad_disp_mv_6.Text = (f / 1000).ToString();
			}

			// Reached only when ch is 8, which only the CH8～ button passes.
			if (ch > 7)
			{
				tx_ad_disp_hex_7.Text = buf[7].ToString("X");
				int val = g_code ? (int)buf[7] & 0xffff : buf[7];
				tx_ad_disp_dec_7.Text = val.ToString();
				float f = g_code ? val * AD_LsbVal - (AD_LsbVal * 32768) : buf[7] * AD_LsbVal;
				tx_ad_disp_mv_7.Text = (f / 1000).ToString();
			}
		}

		/// <summary>
		/// Each multi-channel button passes one more than its own index, from 1 for CH1～ up to 8
		/// for CH8～.
		/// </summary>
		private void bt_ad_get_multi_0_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(1);
		}

		private void bt_ad_get_multi_1_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(2);
		}

		private void bt_ad_get_multi_2_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(3);
		}

		private void bt_ad_get_multi_3_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(4);
		}

		private void bt_ad_get_multi_4_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(5);
		}

		private void bt_ad_get_multi_5_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(6);
		}

		private void bt_ad_get_multi_6_Click(object sender, System.EventArgs e)
		{
			this.ad_get_multi(7);
		}

		private void bt_ad_get_multi_7_Click(object sender, System.EventArgs e)
		{
			// The largest count, which fills all eight rows from buf[0] through buf[7].
			this.ad_get_multi(8);
		}

	}
}
