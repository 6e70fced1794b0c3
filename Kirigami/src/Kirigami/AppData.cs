/*
 * Holds the app's shared constants: start-mode values, tiling pattern mode, offset and size
 * values, the names of the init and parameter XML files, an external program path and a work
 * directory name. The class has no state, and its constructor does nothing.
 */
using System.Windows.Forms;
using System.Xml.XPath;

namespace Kirigami
{
	// アプリのデータ集まっているクラスです。
	class AppData
	{
		public AppData()
		{
		}

		// アプリの起動モードで使います。
		public const int START_MODE_NORMAL = 0;
		public const int START_MODE_PARAM = 1;

		// タイリングパターンで使います。
		public const int PATTERN_MODE_0 = 0;
		public const int PATTERN_OFFSET_0 = 0;
		public const int PATTERN_A_6 = 6;
		public const int PATTERN_A_8 = 8;
		public const int PATTERN_A_10 = 10;

		public const int PATTERN_MODE_1 = 1;
		public const int PATTERN_OFFSET_1 = 20;
		public const int PATTERN_R_3 = 3;
		public const int PATTERN_R_4 = 4;
		public const int PATTERN_R_6 = 6;
		public const int PATTERN_R_8 = 8;

		public const string FILENAME_INITINFO = "Init.xml";
		public const string FILENAME_PARAMINFO = "Param.xml";
		public const string FILENAME_GAIBUEXE = "C:\\windows\\system32\\mspaint.exe";

		/// <summary>
		/// The name has a backslash on both sides, so it can sit between a base directory and a
		/// file name without adding separators.
		/// </summary>
		public const string WORKDIR_NAME = "\\WorkDir\\";
	}
}
