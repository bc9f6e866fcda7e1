/*
 * Declares two enums with fixed GUIDs for COM interop, one naming tooltip kinds and one naming
 * token categories.
 */
namespace CodeSense
{
	using System.Runtime.InteropServices;
	using System;

	[Guid("BA2345A4-0DB8-46F3-9377-5C1C9720F9C8")]
	public enum cmToolTipType
	{
		/// <summary>
		/// Zero is the enum's default value, so an unset cmToolTipType field reads as None.
		/// </summary>
		cmToolTipTypeNone = 0,
		cmToolTipTypeNormal = 1,
		cmToolTipTypeHighlight = 2,
		cmToolTipTypeFuncHighlight = 3,
		cmToolTipTypeMultiFunc = 4,
	}

	[Guid("A4267B0A-37A9-42EC-BCF0-E6E1EDF8F189")]
	public enum cmTokenType
	{
		cmTokenTypeKeyword = 1,
		cmTokenTypeOperator = 2,
		cmTokenTypeString = 3,
		cmTokenTypeSingleLineComment = 4,
		cmTokenTypeMultiLineComment = 5,
		cmTokenTypeNumber = 6,
		cmTokenTypeScopeBegin = 7,
		cmTokenTypeScopeEnd = 8,
		/// <summary>
		/// Text and Unknown sit apart from the 1–8 run, and the enum's default int base lets
		/// Unknown be -1.
		/// </summary>
		cmTokenTypeText = 255,
		cmTokenTypeUnknown = -1,
	}
}
