using System;
using CodeSense;
using CodeSense.Stubs;

// The control's own declarations at work on the stand-ins from stubs/.
class Program
{
	static void Main()
	{
		var editor = new StandInEditor();
		var control = Host.Wrap<CodeSenseClass>(editor);

		// The text splits at its two \n into three lines of 10, 10 and 13 characters, which is why
		// the loop stops at 3.
		control.AddText("int a = 1;\nint b = 2;\nreturn a + b;");
		for (int line = 0; line < 3; line++)
			Console.WriteLine("line {0}: {1} ({2} chars)", line, control.GetLine(line), control.GetLineLength(line));
		control.SelectLine(1, true);
		control.ReplaceSel("int b = 40;");
		Console.WriteLine("line 1 replaced: " + control.GetLine(1));
		// In OLE_COLOR's 0x00BBGGRR layout 0x0000FF is pure red, and the X6 format prints it back
		// as 0000FF.
		control.SetColor(cmColorItem.cmClrKeyword, 0x0000FF);
		Console.WriteLine("keyword colour: 0x{0:X6}", control.GetColor(cmColorItem.cmClrKeyword));
		control.SetBookmark(2, true);
		Console.WriteLine("bookmarks on lines 1 and 2: {0}, {1}", control.GetBookmark(1), control.GetBookmark(2));

		// The selection, from line 2 col 6 back to line 0 col 4, as a RangeClass.
		control.SetSel(new StandInRange(2, 6, 0, 4), false);
		var sel = (StandInRange)control.GetSel(false);
		// range wraps sel itself, so the fields printed after Normalize and after Empty show what
		// those calls did to that same object.
		var range = Host.Wrap<RangeClass>(sel);
		range.Normalize();
		Console.WriteLine("selection normalized: {0}:{1} to {2}:{3}, empty: {4}", sel.StartLine, sel.StartCol, sel.EndLine, sel.EndCol, range.IsEmpty());
		range.Empty();
		Console.WriteLine("selection emptied: {0}:{1} to {2}:{3}, empty: {4}", sel.StartLine, sel.StartCol, sel.EndLine, sel.EndCol, range.IsEmpty());

		// Events: the host makes the provider; the stand-in raises them on every advised sink.
		var events = Host.CreateEventProvider(control);
		// The parameter types are spelled out because the handler has an out parameter; 27 is the
		// Escape key code, so only Escape sets stop.
		ICodeSenseEvents_KeyDownEventHandler keyDown = (CodeSense.CodeSense c, int key, int shift, out bool stop) =>
		{
			stop = key == 27;
			Console.WriteLine("KeyDown {0} on {1}: stop = {2}", key, c.GetType().Name, stop);
		};
		events.add_KeyDown(keyDown);
		events.add_Change(c => Console.WriteLine("Change: line 1 is now " + c.GetLine(1)));
		events.add_CodeTip((CodeSense.CodeSense c, out cmToolTipType type) =>
		{
			type = cmToolTipType.cmToolTipTypeFuncHighlight;
			Console.WriteLine("CodeTip: answering " + type);
		});
		events.add_CodeList((CodeSense.CodeSense c, CodeList list, out bool keepOpen) =>
		{
			list.AddItem("Console");
			list.AddItem("Convert", 2, 7);
			list.InsertItem(0, "Array");
			keepOpen = true;
			Console.WriteLine("CodeList: filled the {0} it was handed", list.GetType().Name);
		});

		foreach (int key in new[] { 27, 65 })
		{
			bool stop = false;
			// The lambda captures stop, so the value the handler writes back through the sink's
			// ref parameter is read just after: true for 27, false for 65.
			editor.Events.Raise(sink => sink.KeyDown(control, key, 0, ref stop));
			Console.WriteLine("control got stop = {0} for key {1}", stop, key);
		}
		editor.Events.Raise(sink => sink.Change(control));
		var tipType = cmToolTipType.cmToolTipTypeNone;
		editor.Events.Raise(sink => sink.CodeTip(control, ref tipType));
		Console.WriteLine("control got tooltip type " + tipType);

		var codeList = Host.Wrap<CodeListClass>(new StandInCodeList());
		bool showList = false;
		editor.Events.Raise(sink => sink.CodeList(control, codeList, ref showList));
		// With Array, Console and Convert in the list, "Conv" has no exact match, which gives -1.
		// A partial match skips Console ("Cons") and gives 2. "Convert" is 2 exactly, with data 7.
		Console.WriteLine("control got continue = {0}; \"Conv\" finds item {1} exactly, item {2} in part; \"Convert\" is item {3} with data {4}",
			showList, codeList.FindString("Conv", false), codeList.FindString("Conv", true), codeList.FindString("Convert"), codeList.GetItemData(2));

		events.remove_KeyDown(keyDown);
		bool afterRemove = false;
		// keyDown was the only KeyDown handler, so once it is removed nothing writes afterRemove,
		// and it stays false even for Escape.
		editor.Events.Raise(sink => sink.KeyDown(control, 27, 0, ref afterRemove));
		Console.WriteLine("Escape after remove_KeyDown: control keeps stop = " + afterRemove);
		((IDisposable)events).Dispose();
		// Dispose runs the provider's Finalize, which unadvises every sink helper left, so the
		// Change handler added earlier is no longer called.
		editor.Events.Raise(sink => sink.Change(control));
		Console.WriteLine("after Dispose no handler hears Change");

		// A tip of each class gets a font and is destroyed.
		var font = new StandInFont { Name = "Courier New", Size = 10 };
		var tips = new[] { new StandInCodeTip(), new StandInCodeTip(), new StandInCodeTip(), new StandInCodeTip() };
		var tip = Host.Wrap<CodeTipClass>(tips[0]);
		tip.let_Font(font);
		tip.Destroy();
		var highlight = Host.Wrap<CodeTipHighlightClass>(tips[1]);
		highlight.let_Font(font);
		highlight.Destroy();
		var funcHighlight = Host.Wrap<CodeTipFuncHighlightClass>(tips[2]);
		funcHighlight.let_Font(font);
		funcHighlight.Destroy();
		var multiFunc = Host.Wrap<CodeTipMultiFuncClass>(tips[3]);
		multiFunc.let_Font(font);
		multiFunc.Destroy();
		var tipClasses = new object[] { tip, highlight, funcHighlight, multiFunc };
		for (int i = 0; i < tips.Length; i++)
			Console.WriteLine("{0}: font {1} {2}, destroyed: {3}", tipClasses[i].GetType().Name, tips[i].Font.Name, tips[i].Font.Size, tips[i].Destroyed);

		// Global settings: a language and a command, registered and read back.
		var globals = Host.Wrap<GlobalsClass>(new StandInGlobals());
		var basic = new StandInLanguage();
		globals.RegisterLanguage("Basic", basic);
		globals.RegisterCommand(1000, "Greet", "Says hello");
		Console.WriteLine("language Basic read back: {0}; command 1000: {1} ({2}); built-in 242: {3}",
			globals.GetLanguageDef("Basic") == basic, globals.GetCommandString((cmCommand)1000, false),
			globals.GetCommandString((cmCommand)1000, true), globals.GetCommandString(cmCommand.cmCmdCodeList, false));
	}
}
