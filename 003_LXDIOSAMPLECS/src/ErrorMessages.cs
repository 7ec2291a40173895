/*
 * Turns a numeric error code from the device library calls into a display string. Each string is
 * the code itself, a full-width colon "：" and a Japanese description. Codes that are not in the
 * switch get a generic "undefined error" text, so the result is never empty.
 */
namespace LXDIO_SAMPLE_CS
{
	/// <summary>
	/// Holds no state: the constructor is empty and the lookup is a static method, so callers use
	/// ErrorMessages.RetMess directly.
	/// </summary>
	public class ErrorMessages
	{
		public ErrorMessages()
		{
		}

		/// <summary>
		/// Every branch builds error_code.ToString() plus "：" plus a text, so the number always
		/// leads the message; for example, -101 yields a string starting with "-101：".
		/// </summary>
		public static string RetMess(int error_code)
		{
			// The empty starting value never reaches the caller, because every case, including
			// default, assigns mess before break.
			string mess = "";

			switch(error_code)
			{
					//両機種共通サンプルプログラムで使用するコード
				case -10:
					mess = error_code.ToString() + "：ネットワークリソースの不足";
					break;

				case -11:
					mess = error_code.ToString() + "：Windows 9x での動作を保証できません";
					break;

				case -12:
					mess = error_code.ToString() + "：ネットワークリソースの不足";
					break;			

				case -13:
					mess = error_code.ToString() + "：ネットワークアダプタに関する情報を取得できない";
					break;

				case -14:
					mess = error_code.ToString() + "：ネットワークが使用できない";
					break;

				case -15:
					mess = error_code.ToString() + "：複数のネットワークアダプタを検出";
					break;

					////////////////////////////////////////////////////////////////
					//LX-1121PRY、LX-1221PSR本体のエラーコード
				case -100:
					mess = error_code.ToString() + "：ＤＬＬがオープンされていない";
					break;			

				case -101:
					mess = error_code.ToString() + "：指定したIPアドレスのLXデバイスに接続できない";
					break;			

				case -102:
					mess = error_code.ToString() + "：システム異常";
					break;				

				// -102, -103, -104 and -107 all share one text, as do many of the later codes, so
				// the prefixed number is what identifies the exact failure.
				case -103:
					mess = error_code.ToString() + "：システム異常";
					break;				

				case -104:
					mess = error_code.ToString() + "：システム異常";
					break;				

				case -106:
					mess = error_code.ToString() + "：通信異常";
					break;			

				case -107:
					mess = error_code.ToString() + "：システム異常";
					break;				

				case -108:
					mess = error_code.ToString() + "：ＤＬＬ内部の問題";
					break;

			case -200:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -201:
				mess = error_code.ToString() + "：通信異常";
				break;

			case -300:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -301:
				mess = error_code.ToString() + "：通信異常";
				break;

			case -302:
				mess = error_code.ToString() + "：・・・・・・・";
				break;

			case -303:
				mess = error_code.ToString() + "：通信異常";
				break;

			case -304:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -400:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -500:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -501:
				mess = error_code.ToString() + "：ソケットが生成できない";
				break;

			case -507:
				mess = error_code.ToString() + "：通信異常";
				break;

			case -508:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -509:
				mess = error_code.ToString() + "：通信異常";
				break;

			case -510:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -511:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -512:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;

			case -513:
				mess = error_code.ToString() + "：ＤＬＬ内部の問題";
				break;


			case -1005:
				mess = error_code.ToString() + "：入力変数が範囲外、または不正";
				break;			

			case -1007:
				mess = error_code.ToString() + "：入力されたIPアドレスが、自分のIP到達範囲内にない";
				break;			

			case -1008:
				mess = error_code.ToString() + "：指定ＭＡＣアドレスのデバイスが存在しない。";
				break;				

			case -1009:
				mess = error_code.ToString() + "：対象のＬＸデバイスがサポートしていない関数を使用した";
				break;				

				// Any code not listed lands here, including 0 and positive values, though the form
				// only passes values it has already judged to be failures.
				default:
				mess = error_code.ToString() + "：未定義エラー";
					break;
			}

			return mess;
		}
	}
}
