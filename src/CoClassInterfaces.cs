using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// The interfaces that name each coclass's default interface. Each carries the GUID of the
	/// interface it extends, so a cast to it asks the object for that interface.
	/// </summary>
	[Guid("95c95223-0bc8-4e26-8c0d-595d75795db5")]
	[ComImport()]
	public interface CodeSense : ICodeSense, ICodeSenseEvents_Event
	{
	}

	[Guid("BA4A1EBD-AF16-407E-93A8-C440ABDAC9B5")]
	[ComImport()]
	public interface CodeList : ICodeList
	{
	}

	[Guid("20CCBF7B-FC8D-42E7-9F22-99100C76AA7E")]
	[ComImport()]
	public interface CodeTip : ICodeTip
	{
	}

	[Guid("1523D89A-5D87-479C-914E-A3070F37441B")]
	[ComImport()]
	public interface CodeTipHighlight : ICodeTipHighlight
	{
	}

	[Guid("BD846BB3-25EA-4566-82D3-4C1F790D6747")]
	[ComImport()]
	public interface CodeTipFuncHighlight : ICodeTipFuncHighlight
	{
	}

	[Guid("9708C966-49FD-44C1-90C7-3615BADB1215")]
	[ComImport()]
	public interface CodeTipMultiFunc : ICodeTipMultiFunc
	{
	}

	[Guid("11065D3D-3A32-4170-962A-8A0F168DB117")]
	[ComImport()]
	public interface Globals : IGlobals
	{
	}

	[Guid("6CB7A54F-E406-4074-BB5E-6DEB17AC0010")]
	[ComImport()]
	public interface Range : IRange
	{
	}
}
