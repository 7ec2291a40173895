/*
 * Turns an integer status code into a one-line message for display. The message is the code, a
 * full-width colon, then a fixed Japanese description picked from a switch table. The method is
 * static and keeps no state, so it can be called at any time with any int value.
 */
namespace LXDAC_SAMPLE_CS
{
    /// <summary>
    /// Holds only the static lookup below and has no instance members, so no object ever needs to
    /// be created.
    /// </summary>
    public class ErrorMessages
    {
        // =============================================
        // ユーティリティメソッド
        // =============================================

        static public string RetMess(int error_code)
        {
            string MESS;
            // Cases are exact matches. The listed codes are spread over ranges from -10 to -1009
            // with gaps in between, so an unlisted neighbour such as -105 falls through to the
            // default.
            switch (error_code)
            {
                // Several codes share the same description (-10 and -12, or the many "system
                // error" and "DLL internal" cases). Only the numeric prefix tells them apart in
                // the output.
                case -10:
                    MESS = error_code + "：ネットワークリソースの不足";
                    break;
                case -11:
                    MESS = error_code + "：Windows 9x での動作を保証できません";
                    break;
                case -12:
                    MESS = error_code + "：ネットワークリソースの不足";
                    break;
                case -13:
                    MESS = error_code + "：ネットワークアダプタに関する情報を取得できない";
                    break;
                case -14:
                    MESS = error_code + "：ネットワークが使用できない";
                    break;
                case -15:
                    MESS = error_code + "：複数のネットワークアダプタを検出";
                    break;
                case -100:
                    MESS = error_code + "：ＤＬＬがオープンされていない";
                    break;
                case -101:
                    MESS = error_code + "：指定したIPアドレスのLXデバイスに接続できない";
                    break;
                case -102:
                    MESS = error_code + "：システム異常";
                    break;
                case -103:
                    MESS = error_code + "：システム異常";
                    break;
                case -104:
                    MESS = error_code + "：システム異常";
                    break;
                case -106:
                    MESS = error_code + "：通信異常";
                    break;
                case -107:
                    MESS = error_code + "：システム異常";
                    break;
                case -108:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -200:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -201:
                    MESS = error_code + "：通信異常";
                    break;
                case -300:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -301:
                    MESS = error_code + "：通信異常";
                    break;
                case -302:
                    MESS = error_code + "：・・・・・・・";
                    break;
                case -303:
                    MESS = error_code + "：通信異常";
                    break;
                case -304:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -400:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -500:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -501:
                    MESS = error_code + "：ソケットが生成できない";
                    break;
                case -507:
                    MESS = error_code + "：通信異常";
                    break;
                case -508:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -509:
                    MESS = error_code + "：通信異常";
                    break;
                case -510:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -511:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -512:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -513:
                    MESS = error_code + "：ＤＬＬ内部の問題";
                    break;
                case -1005:
                    MESS = error_code + "：入力変数が範囲外、または不正";
                    break;
                case -1007:
                    MESS = error_code + "：入力されたIPアドレスが、自分のIP到達範囲内にない";
                    break;
                case -1008:
                    MESS = error_code + "：指定ＭＡＣアドレスのデバイスが存在しない。";
                    break;
                case -1009:
                    MESS = error_code + "：対象のＬＸデバイスがサポートしていない関数を使用した";
                    break;
                // Catches every unlisted value, including zero and positive codes. This means the
                // method never returns null and never throws for any input. For example,
                // RetMess(0) gives "0：未定義エラー".
                default:
                    MESS = error_code + "：未定義エラー";
                    break;
            }

            // Every branch assigns MESS before breaking, which is what lets the compiler accept
            // returning it here.
            return MESS;
        }
    }
}
