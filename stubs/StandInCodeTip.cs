// Stands in for the native control's tooltips. ICodeTipHighlight is not in ICodeTipMultiFunc's
// chain, so implementing both lets one stand-in serve all four tip classes.
namespace CodeSense.Stubs
{
	public class StandInCodeTip : ICodeTipMultiFunc, ICodeTipHighlight
	{
		public bool Destroyed;
		public stdole.IFontDisp Font;

		public void Destroy() => Destroyed = true;
		public void let_Font(stdole.IFontDisp ppFont) => Font = ppFont;
	}

	/// <summary>Stands in for the OLE font object that let_Font takes.</summary>
	public class StandInFont : stdole.IFontDisp
	{
		public string Name { get; set; }
		public decimal Size { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public bool Strikethrough { get; set; }
		public short Weight { get; set; }
		public short Charset { get; set; }
	}
}
