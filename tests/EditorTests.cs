/*
 * Checks that calls made through the CodeSenseClass wrapper reach a StandInEditor and return its
 * state: editing and a save and reopen round trip, colours, font styles and per-line marks, and
 * the selection range. xUnit builds a new instance per test, so each test starts with a fresh,
 * empty editor.
 */
using System.IO;
using CodeSense.Stubs;
using Xunit;

namespace CodeSense.Tests
{
	public class EditorTests
	{
		readonly CodeSenseClass control = Host.Wrap<CodeSenseClass>(new StandInEditor());

		[Fact]
		public void TextSelectionAndFilesGoThroughTheControl()
		{
			control.AddText("int a = 1;\nint b = 2;");
			control.InsertLine(0, "// sum");
			control.SelectLine(2, false);
			control.ReplaceSel("int b = 40;\nreturn a + b;");
			Assert.Equal(new[] { "// sum", "int a = 1;", "int b = 40;", "return a + b;" }, Lines(control, 4));
			// The last line, "return a + b;", has 13 characters.
			Assert.Equal(13, control.GetLineLength(3));
			control.DeleteLine(0);
			string file = Path.GetTempFileName();
			control.SaveFile(file, true);
			var other = Host.Wrap<CodeSenseClass>(new StandInEditor());
			other.OpenFile(file);
			File.Delete(file);
			Assert.Equal(new[] { "int a = 1;", "int b = 40;", "return a + b;" }, Lines(other, 3));
		}

		static string[] Lines(CodeSenseClass editor, int count)
		{
			var lines = new string[count];
			for (int i = 0; i < count; i++)
				lines[i] = editor.GetLine(i);
			return lines;
		}

		[Fact]
		public void ColoursFontStylesAndLineMarksComeBackFromTheControl()
		{
			control.AddText("a\nb\nc");
			control.SetColor(cmColorItem.cmClrKeyword, 0x0000FF);
			control.SetFontStyle(cmFontStyleItem.cmStyComment, cmFontStyle.cmFontItalic);
			control.SetBookmark(1, true);
			control.SetItemData(1, 42);
			control.SetLineStyle(1, 3);
			control.SetDivider(1, true);
			control.SetMarginImages(1, 5);
			control.InsertLine(0, "new");
			Assert.Equal(0x0000FFu, control.GetColor(cmColorItem.cmClrKeyword));
			Assert.Equal(0u, control.GetColor(cmColorItem.cmClrKeywordBk));
			Assert.Equal(cmFontStyle.cmFontItalic, control.GetFontStyle(cmFontStyleItem.cmStyComment));
			Assert.False(control.GetBookmark(1));
			Assert.True(control.GetBookmark(2));
			Assert.Equal(42, control.GetItemData(2));
			Assert.Equal(3, control.GetLineStyle(2));
			Assert.True(control.GetDivider(2));
			Assert.Equal((byte)5, control.GetMarginImages(2));
		}

		[Fact]
		public void TheSelectionComesBackAsARangeThatNormalizesAndEmpties()
		{
			control.AddText("first\nsecond");
			control.SetSel(new StandInRange(1, 3, 0, 2), false);
			var sel = (StandInRange)control.GetSel(false);
			// The later asserts read sel's own fields, which shows that calls through the
			// RangeClass wrapper reach that same object.
			var range = Host.Wrap<RangeClass>(sel);
			range.Normalize();
			Assert.Equal(new[] { 0, 2, 1, 3 }, new[] { sel.StartLine, sel.StartCol, sel.EndLine, sel.EndCol });
			Assert.False(range.IsEmpty());
			range.Empty();
			Assert.True(range.IsEmpty());
			Assert.Equal(new[] { 1, 3 }, new[] { sel.StartLine, sel.StartCol });
		}
	}
}
