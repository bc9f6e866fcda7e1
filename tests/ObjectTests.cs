using CodeSense.Stubs;
using Xunit;

namespace CodeSense.Tests
{
	public class ObjectTests
	{
		[Fact]
		public void TheCompletionListKeepsFindsAndDeletesItsItems()
		{
			var standIn = new StandInCodeList();
			var list = Host.Wrap<CodeListClass>(standIn);
			Assert.Equal(0, list.AddItem("Console"));
			// The third argument is the item's data. It is read back below at index 2, because
			// Array is inserted ahead of it.
			Assert.Equal(1, list.AddItem("Convert", 2, 7));
			Assert.Equal(0, list.InsertItem(0, "Array"));
			Assert.Equal("Console", list.GetItemText(1));
			Assert.Equal(7, list.GetItemData(2));
			Assert.Equal(2, list.FindString("Convert"));
			// "Conv" finds nothing without the flag or with false; with true it matches Convert at
			// index 2.
			Assert.Equal(-1, list.FindString("Conv"));
			Assert.Equal(2, list.FindString("Conv", true));
			Assert.Equal(-1, list.FindString("Conv", false));
			list.DeleteItem(0);
			// Deleting Array at 0 shifts Convert down to index 1.
			Assert.Equal(1, list.FindString("Convert"));
			list.Destroy();
			Assert.True(standIn.Destroyed);
		}

		[Fact]
		public void EachTipClassSetsTheFontAndDestroysItsTip()
		{
			var font = new StandInFont { Name = "Courier New", Size = 10 };
			var tips = new[] { new StandInCodeTip(), new StandInCodeTip(), new StandInCodeTip(), new StandInCodeTip() };
			var tip = Host.Wrap<CodeTipClass>(tips[0]);
			var highlight = Host.Wrap<CodeTipHighlightClass>(tips[1]);
			var funcHighlight = Host.Wrap<CodeTipFuncHighlightClass>(tips[2]);
			var multiFunc = Host.Wrap<CodeTipMultiFuncClass>(tips[3]);
			tip.let_Font(font);
			highlight.let_Font(font);
			funcHighlight.let_Font(font);
			multiFunc.let_Font(font);
			tip.Destroy();
			highlight.Destroy();
			funcHighlight.Destroy();
			multiFunc.Destroy();
			Assert.All(tips, t => Assert.Same(font, t.Font));
			Assert.All(tips, t => Assert.True(t.Destroyed));
		}

		[Fact]
		public void GlobalSettingsKeepLanguagesCommandsAndHotKeys()
		{
			var globals = Host.Wrap<GlobalsClass>(new StandInGlobals());
			var basic = new StandInLanguage();
			globals.RegisterLanguage("Basic", basic);
			Assert.Same(basic, globals.GetLanguageDef("Basic"));
			globals.UnregisterLanguage("Basic");
			// A language name that is no longer registered gives null.
			Assert.Null(globals.GetLanguageDef("Basic"));

			globals.RegisterCommand(1000, "Greet", "Says hello");
			Assert.Equal("Greet", globals.GetCommandString((cmCommand)1000, false));
			Assert.Equal("Says hello", globals.GetCommandString((cmCommand)1000, true));
			// A built-in command that was never registered answers with its enum name.
			Assert.Equal("cmCmdCodeList", globals.GetCommandString(cmCommand.cmCmdCodeList, false));

			HotKey first = new StandInHotKey(), second = new StandInHotKey();
			globals.RegisterHotKey(first, cmCommand.cmCmdCopy);
			globals.RegisterHotKey(second, cmCommand.cmCmdCopy);
			// Unregistering removes only that hot key, which leaves second at index 0 in Copy's
			// list.
			globals.UnregisterHotKey(first);
			Assert.Equal(1, globals.GetNumHotKeysForCmd(cmCommand.cmCmdCopy));
			Assert.Same(second, globals.GetHotKeyForCmd(cmCommand.cmCmdCopy, 0));
		}
	}
}
