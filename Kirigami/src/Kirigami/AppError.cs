/*
 * Defines numeric error codes, each paired by name with a message constant of the same suffix, in
 * blocks starting at 0, 100, 200 and 300. Code and message are linked only through that naming, so
 * a new code needs both an ERROR_ and a matching STR_ERROR_ constant with the same number. The
 * class holds no state, and its constructor does nothing.
 */
using System.Windows.Forms;
using System.Xml.XPath;

namespace Kirigami
{
	internal class AppError
	{
		public AppError()
		{
		}

		public const int ERROR_000 = 0;
		public const int ERROR_001 = 1;
		public const int ERROR_002 = 2;
		public const int ERROR_003 = 3;
		public const int ERROR_004 = 4;
		public const int ERROR_005 = 5;
		public const int ERROR_006 = 6;
		public const int ERROR_007 = 7;
		/// <summary>
		/// The message for code 0 reports that the parameters are normal, so this code marks
		/// success rather than a failure.
		/// </summary>
		public const string STR_ERROR_000 = "パラメータ正常";
		public const string STR_ERROR_001 = "Readファイル指定エラー";
		public const string STR_ERROR_002 = "Writeファイル指定エラー";
		public const string STR_ERROR_003 = "パターン指定エラー";
		/// <summary>
		/// The same preview-failure text is reused for codes 4, 101 and 202, so a message alone
		/// cannot tell which code produced it.
		/// </summary>
		public const string STR_ERROR_004 = "プレビュー作成失敗";
		public const string STR_ERROR_005 = "Readファイルが無いエラー";
		public const string STR_ERROR_006 = "";
		public const string STR_ERROR_007 = "";

		public const int ERROR_100 = 100;
		public const int ERROR_101 = 101;
		public const int ERROR_102 = 102;
		public const int ERROR_103 = 103;
		public const int ERROR_104 = 104;
		public const int ERROR_105 = 105;
		public const string STR_ERROR_100 = "";
		public const string STR_ERROR_101 = "プレビュー作成失敗";
		/// <summary>
		/// Code 102 is the one entry in the 100 block that reports a failure to obtain parameters.
		/// </summary>
		public const string STR_ERROR_102 = "パラメータの取得に失敗しました";
		public const string STR_ERROR_103 = "";
		public const string STR_ERROR_104 = "";
		public const string STR_ERROR_105 = "";

		public const int ERROR_200 = 200;
		public const int ERROR_201 = 201;
		public const int ERROR_202 = 202;
		public const int ERROR_203 = 203;
		public const int ERROR_204 = 204;
		public const int ERROR_205 = 205;
		public const string STR_ERROR_200 = "";
		public const string STR_ERROR_201 = "デザインファイル読み込みエラー";
		public const string STR_ERROR_202 = "プレビュー作成失敗";
		public const string STR_ERROR_203 = "";
		public const string STR_ERROR_204 = "";
		public const string STR_ERROR_205 = "";

		public const int ERROR_300 = 300;
		public const int ERROR_301 = 301;
		public const int ERROR_302 = 302;
		public const int ERROR_303 = 303;
		public const int ERROR_304 = 304;
		public const int ERROR_305 = 305;
		public const string STR_ERROR_300 = "";
		public const string STR_ERROR_301 = "";
		public const string STR_ERROR_302 = "";
		public const string STR_ERROR_303 = "";
		public const string STR_ERROR_304 = "";
		public const string STR_ERROR_305 = "";
	}
}
