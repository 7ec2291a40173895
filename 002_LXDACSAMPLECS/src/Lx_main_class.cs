using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LXDAC_SAMPLE_CS
{
    /// <summary>
    /// Lx_XXXX.dllの初期化・終了関数を提供するクラス
    /// </summary>
    public class lx_main_class
    {
        #region 定義の宣言(DLL)
        /// <summary>
        /// Every entry point loads from the same native library; Open should succeed before any
        /// board call, and Close releases it afterwards.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_Open")]
        private static extern Int32 Lx_Open();
        /// <summary>
        /// Close is the counterpart of Open and returns 0 on success.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_Close")]
        private static extern Int32 Lx_Close();
        /// <summary>
        /// The native side writes at most size characters into the StringBuilder supplied by the
        /// caller.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_Get_Dll_Version")]
        private static extern Int32 Lx_Get_Dll_Version(StringBuilder dllversion, Int32 size);
        /// <summary>
        /// The first argument selects the board by IP address; the version text is written into the
        /// StringBuilder.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_Get_Firm_Version")]
        private static extern Int32 Lx_Get_Firm_Version(String ipaddress, StringBuilder dllversion, Int32 size);
        /// <summary>
        /// outdata is a bit pattern, each set bit driving one output.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1x21_Set_Do")]
        private static extern Int32 Lx_1x21_Set_Do(String ipaddress, Int32 outdata);
        /// <summary>
        /// The return value is the output state rather than only a status code.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1x21_Get_Do")]
        private static extern Int32 Lx_1x21_Get_Do(String ipaddress);
        /// <summary>
        /// ch selects a single input; the return value carries that input's state.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1x21_Get_Di")]
        private static extern Int32 Lx_1x21_Get_Di(String ipaddress, Int32 ch);
        /// <summary>
        /// The second argument receives the address the module was connected from.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_Get_IPAddress")]
        private static extern Int32 Lx_Get_IPAddress(String ipaddress, StringBuilder fromAdress, Int32 size);
        // 1816 AD
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Get")]
        private static extern Int32 Lx_1816_AD_Get(String ipaddress, Int32 ch, ref Int16 advalue);
        /// <summary>
        /// The array is marshalled [In, Out] so the native side fills the caller's Int16 buffer; it
        /// must hold at least no_ch elements, for example 16 elements when reading all 16 channels.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Get_MultiChannel")]
        private static extern Int32 Lx_1816_AD_Get_MultiChannel(String ipaddress, Int32 no_ch, [In, Out] Int16[] advalue);
        /// <summary>
        /// range selects one of the input ranges listed on AD_Set_Range below.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Set_Range")]
        private static extern Int32 Lx_1816_AD_Set_Range(String ipaddress, Int32 range);
        /// <summary>
        /// The number of samples that are accumulated per channel reading.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Set_NumOfSampling")]
        private static extern Int32 Lx_1816_AD_Set_NumOfSampling(String ipaddress, Int32 numOfSampling);
        /// <summary>
        /// Interval between scans of the input channels.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Set_ScanInterval")]
        private static extern Int32 Lx_1816_AD_Set_ScanInterval(String ipaddress, Int32 interval);
        /// <summary>
        /// Interval between consecutive channels within one scan.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Set_ChannelInterval")]
        private static extern Int32 Lx_1816_AD_Set_ChannelInterval(String ipaddress, Int32 interval);
        /// <summary>
        /// code 0 selects offset binary and 1 selects two's complement, which changes how the Int16
        /// readings are interpreted.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1816_AD_Set_OffsetBinary")]
        private static extern Int32 Lx_1816_AD_Set_OffsetBinary(String ipaddress, Int32 code);
        // 1412 DA
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1412_DA_Set")]
        private static extern Int32 Lx_1412_DA_Set(String ipaddress, Int32 ch, Int16 daval);
        /// <summary>
        /// daval is passed by reference so the native side can write the current output value into
        /// it.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1412_DA_Get")]
        private static extern Int32 Lx_1412_DA_Get(String ipaddress, Int32 ch, ref Int16 daval);
        /// <summary>
        /// The array is marshalled [In, Out]; the caller's Int16 values are sent and any changes
        /// come back in the same array, so it must be sized for the channels written.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1412_DA_Set_MultiChannel")]
        private static extern Int32 Lx_1412_DA_Set_MultiChannel(String ipaddress, Int32 ch, [In, Out] Int16[] daval);
        /// <summary>
        /// The native side fills the caller's array through [In, Out] marshalling, so it must be
        /// allocated beforehand with enough elements for the channels read.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1412_DA_Get_MultiChannel")]
        private static extern Int32 Lx_1412_DA_Get_MultiChannel(String ipaddress, Int32 ch, [In, Out] Int16[] daval);
        /// <summary>
        /// Same code selection as the input side: 0 offset binary, 1 two's complement.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_1412_DA_Set_OffsetBinary")]
        private static extern Int32 Lx_1412_DA_Set_OffsetBinary(String ipaddress, Int32 code);
        // 1121 I/O
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_IO_Set_Do")]
        private static extern Int32 Lx_IO_Set_Do(String buf_ipaddress, Int32 out_data);
        /// <summary>
        /// The return value carries the output state.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_IO_Get_Do")]
        private static extern Int32 Lx_IO_Get_Do(String buf_ipaddress);
        /// <summary>
        /// The return value carries the input state for all bits at once, unlike the 1x21 variant,
        /// which takes a channel.
        /// </summary>
        [DllImport("Lx_1xxx.dll", EntryPoint = "Lx_IO_Get_Di")]
        private static extern Int32 Lx_IO_Get_Di(String buf_ipaddress);
        #endregion

        #region 初期化/終了
        /// <summary>
        /// DLLを開く
        /// </summary>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Open() { return Lx_Open(); }
        /// <summary>
        /// DLLを閉じる
        /// </summary>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Close() { return Lx_Close(); }
        /// <summary>
        /// Lx_1xxx.dll のバージョンを取得する
        /// </summary>
        /// <param name="dllver">
        /// バージョン情報
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 GetDllVersion(ref String dllver)
        {
            // The 256-character buffer is allocated here and its Capacity is passed as the size,
            // so the native side is told exactly how much room it has; changing the size here
            // keeps the two in step.
            StringBuilder temp = new StringBuilder(256);

            // Capacity is read from the same StringBuilder rather than repeating 256, so the
            // buffer and the size argument cannot drift apart.
            int result = Lx_Get_Dll_Version(temp, temp.Capacity);
            // The version string is copied out even when the call fails, so a non-zero result may
            // leave dllver empty or partial; check the return value before trusting it.
            dllver = temp.ToString();
            return result;
        }
        /// <summary>
        /// 指定IPのファームウェア／DLLのバージョンを取得する
        /// </summary>
        /// <param name="dllver">
        /// バージョン情報
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 GetFirmVersion(String ipadr, ref String dllver)
        {
            // Same buffer pattern as GetDllVersion: 256 characters, with the capacity passed as
            // the size so the native call knows the limit.
            StringBuilder temp = new StringBuilder(256);

            // ipadr is passed straight through as the board address; nothing here validates its
            // format, so a bad address surfaces only as a non-zero result.
            int result = Lx_Get_Firm_Version(ipadr, temp, temp.Capacity);
            // dllver is overwritten regardless of the result, so on failure the caller gets
            // whatever the buffer holds, not its previous value.
            dllver = temp.ToString();
            return result;
        }
        /// <summary>
        /// LX-BRD1121-HR DOに値出力する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="outdata">
        /// ビット出力したい値をOに設定することで
        /// 出力したいビットを立てる
        /// 0-7
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Set_1x21_Do(String ipaddress, Int32 outdata) { return Lx_1x21_Set_Do(ipaddress, outdata); }
        /// <summary>
        /// LX-BRD1121-HR DOの状態を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Get_1x21_Do(String ipaddress) { return Lx_1x21_Get_Do(ipaddress); }
        /// <summary>
        /// LX-BRD1121-HR DIの状態を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Get_1x21_Di(String ipaddress, Int32 ch) { return Lx_1x21_Get_Di(ipaddress, ch); }

        /// <summary>
        /// LX-BRD1121-HRのIPアドレスを取得する
        /// </summary>
        /// <param name="fromAdress">
        /// 指定されたIPアドレスを持つモジュールと、接続していたIPアドレス
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 Get_IPAddress(String ipaddress, ref String fromAdress)
        {
            // A 256-character buffer receives the connected-from address; the capacity passed
            // below must match this allocation.
            StringBuilder temp = new StringBuilder(256);

            // ipaddress selects the module to query, and the address it was connected from is
            // written into temp.
            int result = Lx_Get_IPAddress(ipaddress, temp, temp.Capacity);
            // fromAdress is replaced even when the call returns non-zero, so read the result
            // first.
            fromAdress = temp.ToString();
            return result;
        }
        /// <summary>
        /// AD コードタイプを設定
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="code">
        /// オフセットバイナリ、2の補数を
        /// 選択する
        /// 0:オフセットバイナリ
        /// 1:2の補数
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Set_OffsetBin(String ipaddress, Int32 code) { return Lx_1816_AD_Set_OffsetBinary(ipaddress, code); }
        /// <summary>
        /// DA コードタイプを設定
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="code">
        /// オフセットバイナリ、2の補数を
        /// 選択する
        /// 0:オフセットバイナリ
        /// 1:2の補数
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 DA_Set_OffsetBin(String ipaddress, Int32 code) { return Lx_1412_DA_Set_OffsetBinary(ipaddress, code); }

        /// <summary>
        /// LX-BRD1816-H ADからの値を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="ch">
        /// アナログ値を取得するAD入力のチャンネル指定 (0〜15)
        /// </param>
        /// <param name="advalue">
        /// 取得したADを格納する変数
        /// (-32768〜32767)
        /// int16型
        /// -32768:FFFF
        ///  32767:0000
        /// 0:00FF(オフセットバイナリ)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Get(String ipaddress, Int32 ch, ref Int16 advalue) { return Lx_1816_AD_Get(ipaddress, ch, ref advalue); }
        /// <summary>
        /// 複数チャンネルAD取得
        /// LX-BRD1816-H ADから複数チャンネルのAD値を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="no_ch">
        /// アナログ値を取得するAD入力のチャンネル数 (0〜16)
        /// </param>
        /// <param name="advalue">
        /// 取得したADを格納する変数
        /// (-32768〜32767)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Get_MultiChannel(String ipaddress, Int32 no_ch, ref Int16[] advalue) { return Lx_1816_AD_Get_MultiChannel(ipaddress, no_ch, advalue); }
        /// <summary>
        /// ADレンジの設定
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="range">
        /// 0：-5V〜+5V
        /// 1：-10V〜+10V
        /// 2:-2.5V〜2.5V
        /// 3:-1.25V〜1.25V
        /// 4:0V〜+5V
        /// 5:0V〜+10V
        /// 6:0V〜+2.5V
        /// 7:0V〜+1.25V
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Set_Range(String ipaddress, Int32 range) { return Lx_1816_AD_Set_Range(ipaddress, range); }
        /// <summary>
        /// AD1チャンネルあたりの値を取
        /// 加算サンプリング回数の設定
        /// にサンプリングするときの
        /// 得するときの
        /// 加算サンプリングの回数を設定する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// 1〜64000
        /// </param>
        /// <param name="numOfSampling">
        /// 加算サンプリング回数
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Set_NumOfSampling(String ipaddress, Int32 numOfSampling) { return Lx_1816_AD_Set_NumOfSampling(ipaddress, numOfSampling); }
        /// <summary>
        /// AD1チャンネルあたりの値を取
        /// サンプリング間隔の設定
        ///  を取得するときの
        ///サンプリング間隔の設定
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// 125〜655350
        /// </param>
        /// <param name="interval">
        /// サンプリング間隔
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Set_ScanInterval(String ipaddress, Int32 interval) { return Lx_1816_AD_Set_ScanInterval(ipaddress, interval); }
        /// <summary>
        /// AD1サンプリングあたりの全チャンネルを取得するため
        /// チャンネル間隔の設定
        /// に、かかった時間の設定(拡張クロック生成時)
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// 0〜655350
        /// </param>
        /// <param name="interval">
        /// チャンネル間隔のμs値を設定する
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 AD_Set_ChannelInterval(String ipaddress, Int32 interval) { return Lx_1816_AD_Set_ChannelInterval(ipaddress, interval); }
        /// <summary>
        /// LX-BRD1412-H DAに値出力する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="ch">
        /// アナログ値を出力するDA出力のチャンネル指定 (0〜11)
        /// </param>
        /// <param name="daval">
        /// int16型
        /// -32767〜32767
        /// -32767:0000
        /// 32767:FFFF
        /// 0:00FF(オフセットバイナリ)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 DA_Set(String ipaddress, Int32 ch, Int16 daval) { return Lx_1412_DA_Set(ipaddress, ch, daval); }
        /// <summary>
        /// LX-BRD1412-H DAの値を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="ch">
        /// アナログ値を出力するDA出力のチャンネル指定 (0〜11)
        /// </param>
        /// <param name="daval">
        /// int16型
        /// -32767〜32767
        /// -32767:0000
        /// 32767:FFFF
        /// 0:00FF(オフセットバイナリ)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 DA_Get(String ipaddress, Int32 ch, ref Int16 daval) { return Lx_1412_DA_Get(ipaddress, ch, ref daval); }
        /// <summary>
        /// LX-BRD1412-H DAに値を複数セットする
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="ch">
        /// アナログ値を出力するDA出力のチャンネル指定 (0〜11)
        /// </param>
        /// <param name="daval">
        /// daval
        /// -32767〜32767
        /// -32767:0000
        /// 32767:FFFF
        /// 0:00FF(オフセットバイナリ)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 DA_Set_MultiChannel(String ipaddress, Int32 ch, ref Int16[] daval) { return Lx_1412_DA_Set_MultiChannel(ipaddress, ch, daval); }
        /// <summary>
        /// LX-BRD1412-H DAの値を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="ch">
        /// アナログ値を出力するDA出力のチャンネル指定 (0〜11)
        /// </param>
        /// <param name="daval">
        /// daval
        /// -32767〜32767
        /// -32767:0000
        /// 32767:FFFF
        /// 0:00FF(オフセットバイナリ)
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 DA_Get_MultiChannel(String ipaddress, Int32 ch, ref Int16[] daval) { return Lx_1412_DA_Get_MultiChannel(ipaddress, ch, daval); }
        /// <summary>
        /// DOに値出力する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <param name="out_data">
        /// ビット出力したい値をOに設定することで
        /// 出力したいビットを立てる
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 IO_Set_Do(String ipaddress, Int32 out_data) { return Lx_IO_Set_Do(ipaddress, out_data); }
        /// <summary>
        /// DOの状態を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 IO_Get_Do(String ipaddress) { return Lx_IO_Get_Do(ipaddress); }
        /// <summary>
        /// DIの状態を取得する
        /// </summary>
        /// <param name="ipaddress">
        /// オープンするIPアドレス を設定する
        /// </param>
        /// <returns>
        /// ==0 : OK
        /// !=0 : NG
        /// </returns>
        public Int32 IO_Get_Di(String ipaddress) { return Lx_IO_Get_Di(ipaddress); }

        #endregion
    }
}
