// Stands in for the native editor control. It keeps the text, the selection, colours, font styles
// and per-line marks on its own fields; what only a window can do (drawing, scrolling, printing,
// dialogs, clipboard, undo, macros) and what needs a Position does nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace CodeSense.Stubs
{
	public class StandInEditor : ICodeSense, UCOMIConnectionPointContainer
	{
		private class Line
		{
			public string Text = "";
			public bool Bookmark, Divider;
			public int ItemData, Style;
			public byte Images;
		}

		private List<Line> lines = new List<Line> { new Line() };
		private StandInRange sel = new StandInRange(0, 0, 0, 0);
		private readonly Dictionary<cmColorItem, uint> colors = new Dictionary<cmColorItem, uint>();
		private readonly Dictionary<cmFontStyleItem, cmFontStyle> fontStyles = new Dictionary<cmFontStyleItem, cmFontStyle>();

		/// <summary>The connection point for ICodeSenseEvents, on which the control raises its events.</summary>
		public readonly StandInConnectionPoint Events;

		public StandInEditor()
		{
			Events = new StandInConnectionPoint(this);
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(ICodeSenseEvents).GUID)
				throw new COMException("The control has no connection point for this interface.", StandInConnectionPoint.CONNECT_E_NOCONNECTION);
			ppCP = Events;
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();

		/// <summary>
		/// Puts text in the place of a range; the first line keeps its marks, lines that the range
		/// covered go, and new lines of the text come in without marks. Leaves the caret after the text.
		/// </summary>
		private void Replace(StandInRange range, string text)
		{
			var r = range.Copy();
			r.Normalize();
			string head = lines[r.StartLine].Text.Substring(0, r.StartCol);
			string tail = lines[r.EndLine].Text.Substring(r.EndCol);
			lines.RemoveRange(r.StartLine + 1, r.EndLine - r.StartLine);
			string[] parts = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			lines[r.StartLine].Text = head + parts[0];
			for (int i = 1; i < parts.Length; i++)
				lines.Insert(r.StartLine + i, new Line { Text = parts[i] });
			int last = r.StartLine + parts.Length - 1;
			SetCaretPos(last, lines[last].Text.Length);
			lines[last].Text += tail;
		}

		/// <summary>
		/// The font is dropped here, unlike the native control, which takes it as the font its text
		/// is shown in.
		/// </summary>
		public void let_Font(stdole.IFontDisp ppFont) { }
		public string GetWord(Position Pos) => null;
		public int GetWordLength(Position Pos, bool bLogical) => 0;
		public int GetTopIndex(int lView) => 0;
		public void SetTopIndex(int lView, int lLine) { }

		public Range GetSel(bool bNormalized)
		{
			var copy = sel.Copy();
			if (bNormalized)
				copy.Normalize();
			return copy;
		}

		public void SetSel(Range Sel, bool bMakeVisible) => sel = ((StandInRange)Sel).Copy();

		public Position GetSelFromPoint(int lxClientPos, int lyClientPos) => null;
		public int GetVisibleLineCount(int lView, bool bFullyVisible) => 0;
		public string GetLine(int lLine) => lines[lLine].Text;
		public int GetLineLength(int lLine) => lines[lLine].Text.Length;
		public void SetColor(cmColorItem lColorItem, uint crColor) => colors[lColorItem] = crColor;
		public uint GetColor(cmColorItem lColorItem) => colors.TryGetValue(lColorItem, out uint color) ? color : 0;

		public void OpenFile(string strFileName)
		{
			lines = File.ReadAllLines(strFileName).Select(text => new Line { Text = text }).DefaultIfEmpty(new Line()).ToList();
			SetCaretPos(0, 0);
		}

		public void SaveFile(string strFileName, bool bClearUndo) => File.WriteAllLines(strFileName, lines.Select(line => line.Text));
		public void InsertFile(string strFileName, Position InsertPos) { }
		public void InsertText(string strText, Position InsertPos) { }
		public void ReplaceText(string strText, Range Range) => Replace((StandInRange)Range, strText);

		public cmHitTestCode HitTest(int lxClientPos, int lyClientPos, out int plView)
		{
			plView = 0;
			return cmHitTestCode.cmNowhere;
		}

		public void AddText(string strText)
		{
			int last = lines.Count - 1, end = lines[last].Text.Length;
			Replace(new StandInRange(last, end, last, end), strText);
		}

		public void DeleteLine(int lLine) => lines.RemoveAt(lLine);
		public void InsertLine(int lLine, string strLine) => lines.Insert(lLine, new Line { Text = strLine });
		public void SelectLine(int lLine, bool bMakeVisible) => sel = new StandInRange(lLine, 0, lLine, lines[lLine].Text.Length);
		public void DeleteSel() => Replace(sel, "");
		public void ReplaceSel(string strText) => Replace(sel, strText);
		public void ExecuteCmd(cmCommand lCommand, object CmdData) { }
		public bool CanUndo() => false;
		public bool CanRedo() => false;
		public bool CanCut() => false;
		public bool CanCopy() => false;
		public bool CanPaste() => false;
		public void Undo() { }
		public void Redo() { }
		public void Cut() { }
		public void Copy() { }
		public void Paste() { }
		public void ClearUndoBuffer() { }
		public bool IsRecordingMacro() => false;
		public bool IsPlayingMacro() => false;
		public void SetDlgParent(int lhWnd) { }
		public void SetFontStyle(cmFontStyleItem lFontStyleItem, cmFontStyle byFontStyle) => fontStyles[lFontStyleItem] = byFontStyle;
		public cmFontStyle GetFontStyle(cmFontStyleItem lFontStyleItem) => fontStyles.TryGetValue(lFontStyleItem, out cmFontStyle style) ? style : cmFontStyle.cmFontNormal;
		public void SetItemData(int lLine, int lData) => lines[lLine].ItemData = lData;
		public int GetItemData(int lLine) => lines[lLine].ItemData;
		public void SetLineStyle(int lLine, int lStyle) => lines[lLine].Style = lStyle;
		public int GetLineStyle(int lLine) => lines[lLine].Style;
		public void SetBookmark(int lLine, bool bVal) => lines[lLine].Bookmark = bVal;
		public bool GetBookmark(int lLine) => lines[lLine].Bookmark;

		// Mono's marshaller can't take a SAFEARRAY, so these two are never called through a COM object here.
		public void SetAllBookmarks(ref Array Lines) { }
		public void GetAllBookmarks(out Array Lines) => Lines = null;

		public Rect PosFromChar(Position pPos) => null;
		public void SetDivider(int lLine, bool bVal) => lines[lLine].Divider = bVal;
		public bool GetDivider(int lLine) => lines[lLine].Divider;
		public void SetMarginImages(int lLine, byte byImages) => lines[lLine].Images = byImages;
		public byte GetMarginImages(int lLine) => lines[lLine].Images;
		public void let_ImageList(object ppImageList) { }
		public void AboutBox() { }
		public void PrintContents(int hDC, int lFlags) { }
		public void SetCaretPos(int lLine, int lCol) => sel = new StandInRange(lLine, lCol, lLine, lCol);

		// The stand-in shows a tab as one column, so view and buffer columns are the same.
		public int ViewColToBufferCol(int lLine, int lViewCol) => lViewCol;
		public int BufferColToViewCol(int lLine, int lBuffCol) => lBuffCol;

		public void UpdateControlPositions() { }
	}
}
