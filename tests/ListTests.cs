/*
 * Checks that the two text files beside each program cover what the program uses. Every DllImport
 * entry point of the library class must appear in the function list as a space, its name and an
 * opening parenthesis. Every named error text must be a line of the error-code file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// The files that the menu items 関数リストを見る and エラーコードを調べる show.
	/// </summary>
	public class ListTests
	{
		[Theory, MemberData(nameof(DllTests.All), MemberType = typeof(DllTests))]
		public void ListsBesideTheProgramHoldEveryFunctionAndErrorCode(Type form)
		{
			Assembly program = form.Assembly;
			string dir = Path.GetDirectoryName(program.Location);
			string functions = File.ReadAllText(Path.Combine(dir, "LX-1xxx_Func.txt"));
			string[] errors = File.ReadAllLines(Path.Combine(dir, "LX-1xxx_ErrorCode.txt"));

			var imports = program.GetType("LXDAC_SAMPLE_CS.lx_main_class")
				.GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
				.Select(m => m.GetCustomAttribute<DllImportAttribute>()).Where(a => a != null).ToList();
			Assert.NotEmpty(imports);
			foreach (var import in imports)
				Assert.Contains(" " + import.EntryPoint + "(", functions);

			MethodInfo retMess = program.GetTypes().Single(t => t.Name == "ErrorMessages").GetMethod("RetMess");
			// Range(-2000, 2001) yields codes -2000 to 0. Texts that end in the undefined-error
			// marker are dropped, and Contains on the line array needs an exact whole-line match.
			var named = Enumerable.Range(-2000, 2001).Select(code => (string)retMess.Invoke(null, new object[] { code }))
				.Where(text => !text.EndsWith("未定義エラー")).ToList();
			Assert.NotEmpty(named);
			foreach (var text in named)
				Assert.Contains(text, errors);
		}
	}
}
