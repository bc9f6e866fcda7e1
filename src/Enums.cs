/*
 * Declares the COM enumerations used by the editor's interfaces and event delegates: hit-test
 * regions, line-number radixes, border and indent modes, fixed size limits, sort orders, error
 * codes, print options, font and color slots, and the numbered editor commands. Each enum has a
 * GuidAttribute that gives it a fixed type-library identity. Changing a GUID or a member's value
 * breaks every COM client built against the old numbers. No enum here carries FlagsAttribute, so a
 * combined value prints as a plain number even where the members are laid out as bits.
 */
namespace CodeSense
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Codes 0 through 8 for the region under a point, where 0 means no region. cmHVSplitter is 3,
    /// the sum of the two single-splitter codes 1 and 2. Other codes overlap in their bits as well
    /// (cmEditSpace 4 and cmHScrollBar 5 share bit 4), so compare these values for equality rather
    /// than masking them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("186844B4-72BC-4B16-B812-E703784B00D6")]
    public enum cmHitTestCode
    {
        
        cmNowhere = 0,
        
        cmHSplitter = 1,
        
        cmVSplitter = 2,
        
        cmHVSplitter = 3,
        
        cmEditSpace = 4,
        
        cmHScrollBar = 5,
        
        cmVScrollBar = 6,
        
        cmSizeBox = 7,
        
        cmLeftMargin = 8,
    }
    
    /// <summary>
    /// Each value equals the radix its name denotes, so it can serve directly as a number base;
    /// cmHexadecimal is 16. No member is zero, so default(cmLineNumStyle) is an unnamed value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A046736C-F875-4412-A368-8B2F1F8DC1CC")]
    public enum cmLineNumStyle
    {
        
        cmDecimal = 10,
        
        cmHexadecimal = 16,
        
        cmBinary = 2,
        
        cmOctal = 8,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("977C37DA-22DD-4831-BB06-2FDB66378E6E")]
    public enum cmBorderStyle
    {
        
        cmBorderNone = 0,
        
        cmBorderThin = 1,
        
        cmBorderClient = 2,
        
        cmBorderStatic = 4,
        
        cmBorderModal = 8,
        
        /// <summary>
        /// Corral is 10, which equals Client plus Modal (2 plus 8); treat these values as fixed codes
        /// and do not combine them as flags.
        /// </summary>
        cmBorderCorral = 10,
    }
    
    /// <summary>
    /// The value 0 is cmIndentOff, so an uninitialized field of this type reads as off.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7D101078-AFD2-4B81-B22F-468E96E7A04D")]
    public enum cmAutoIndentMode
    {
        
        cmIndentOff = 0,
        
        cmIndentScope = 1,
        
        cmIndentPrevLine = 2,
    }
    
    /// <summary>
    /// Fixed numeric limits, not states.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("14E6D0A4-E47F-4258-AFDA-44A2541F31DD")]
    public enum cmLimit
    {
        
        cmMaxFindReplText = 100,
        
        cmFindReplaceMRUMax = 10,
        
        /// <summary>
        /// 1010 equals cmFindReplaceMRUMax times one more than cmMaxFindReplText (10 × 101). It is
        /// a literal, so it must be edited by hand if either of those values changes.
        /// </summary>
        cmFindReplaceMRUBuffSize = 1010,
        
        /// <summary>
        /// This shares the value 10 with cmFindReplaceMRUMax, so ToString or Enum.GetName on 10 may
        /// return either name. Its count of ten matches the ten cmCmdPlayMacro commands.
        /// </summary>
        cmMaxMacros = 10,
        
        cmMaxCmdString = 50,
        
        cmMaxCmdDescription = 100,
        
        cmMaxLanguageName = 30,
        
        /// <summary>
        /// Together with cmMinTabSize this bounds tab sizes to the range 2 through 100.
        /// </summary>
        cmMaxTabSize = 100,
        
        cmMinTabSize = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E652A11E-9E6A-4869-A2E9-CD8ACFC2DC63")]
    public enum cmCodeListSortStyle
    {
        
        cmCodeListSortNone = 0,
        
        cmCodeListSortAscending = 1,
        
        cmCodeListSortDescending = 2,
    }
    
    /// <summary>
    /// Codes start at 1 and no member is zero, so default(cmCommandErr), or a cast from 0, yields
    /// an unnamed value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2D87F27F-2FF0-4103-A40B-2E1A02117103")]
    public enum cmCommandErr
    {
        
        cmErrFailure = 1,
        
        cmErrInput = 2,
        
        cmErrSelection = 3,
        
        cmErrNotFound = 4,
        
        cmErrEmptyBuf = 5,
        
        cmErrReadOnly = 6,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("A514F7BC-69FD-43F3-88CE-9AF05AE1BC69")]
    public enum cmLangStyle
    {
        
        cmLangStyleProcedural = 0,
        
        cmLangStyleSGML = 1,
    }
    
    /// <summary>
    /// Every member after cmPrnPromptDlg is a distinct power of two from 1 to 512, so options
    /// combine with |; for example, cmPrnColor | cmPrnPageNums is 24. cmPrnPromptDlg is 0, so
    /// testing it with &amp; always gives 0; compare it with == instead.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BAC39AFF-E501-409C-ABD1-84BA18E40915")]
    public enum cmPrintFlags
    {
        
        cmPrnPromptDlg = 0,
        
        cmPrnDefaultPrn = 1,
        
        cmPrnHDC = 2,
        
        cmPrnRichFonts = 4,
        
        cmPrnColor = 8,
        
        cmPrnPageNums = 16,
        
        cmPrnDateTime = 32,
        
        cmPrnBorderThin = 64,
        
        cmPrnBorderThick = 128,
        
        cmPrnBorderDouble = 256,

        cmPrnSelection = 512,
    }

    /// <summary>
    /// cmFontBoldItalic is 3, the OR of cmFontBold 1 and cmFontItalic 2, and cmFontUnderline 4 is a
    /// separate bit.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CDE370EC-78A9-4113-93D2-53859605B116")]
    public enum cmFontStyle
    {

        cmFontNormal = 0,

        cmFontBold = 1,

        cmFontItalic = 2,

        cmFontBoldItalic = 3,

        cmFontUnderline = 4,
    }

    /// <summary>
    /// Slots 0 to 11 line up with cmColorItem: slot k has its foreground at 4 + 2k and its
    /// background at 5 + 2k. For example, cmStyComment 5 matches cmClrComment 14 and cmClrCommentBk
    /// 15.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C9E73222-0563-4F5F-830A-C7CF4D69C7E5")]
    public enum cmFontStyleItem
    {

        cmStyText = 0,

        cmStyNumber = 1,

        cmStyKeyword = 2,

        cmStyOperator = 3,

        cmStyScopeKeyword = 4,

        cmStyComment = 5,

        cmStyString = 6,

        cmStyTagText = 7,

        cmStyTagEntity = 8,

        cmStyTagElementName = 9,

        cmStyTagAttributeName = 10,

        cmStyLineNumber = 11,
    }

    /// <summary>
    /// Slots 0 to 3 and 28 to 30 stand alone. Slots 4 to 27 form foreground and background pairs,
    /// with each background one above its foreground, as in cmClrKeyword 8 and cmClrKeywordBk 9.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F60231AF-73B1-48B4-A8E5-3F6B5967EF1C")]
    public enum cmColorItem
    {

        cmClrWindow = 0,

        cmClrLeftMargin = 1,

        cmClrBookmark = 2,

        cmClrBookmarkBk = 3,

        cmClrText = 4,

        cmClrTextBk = 5,

        cmClrNumber = 6,

        cmClrNumberBk = 7,

        cmClrKeyword = 8,

        cmClrKeywordBk = 9,

        cmClrOperator = 10,

        cmClrOperatorBk = 11,

        cmClrScopeKeyword = 12,

        cmClrScopeKeywordBk = 13,

        cmClrComment = 14,

        cmClrCommentBk = 15,

        cmClrString = 16,

        cmClrStringBk = 17,

        cmClrTagText = 18,

        cmClrTagTextBk = 19,

        cmClrTagEntity = 20,

        cmClrTagEntityBk = 21,

        cmClrTagElementName = 22,

        cmClrTagElementNameBk = 23,

        cmClrTagAttributeName = 24,

        cmClrTagAttributeNameBk = 25,

        cmClrLineNumber = 26,

        cmClrLineNumberBk = 27,

        cmClrHDividerLines = 28,

        cmClrVDividerLines = 29,

        cmClrHighlightedLine = 30,
    }

    /// <summary>
    /// Ids run from 100 to 243 with no member at 227, so a numeric loop over that range meets one
    /// unnamed value; Enum.GetValues visits only the named ones.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("557889FE-B10F-4F52-AB32-2F9FF2489582")]
    public enum cmCommand
    {

        cmCmdWordUppercase = 100,

        cmCmdWordTranspose = 101,

        cmCmdWordRightExtend = 102,

        cmCmdWordRight = 103,

        cmCmdWordEndRight = 104,

        cmCmdWordEndRightExtend = 105,

        cmCmdWordLowerCase = 106,

        cmCmdWordLeftExtend = 107,

        cmCmdWordLeft = 108,

        cmCmdWordEndLeft = 109,

        cmCmdWordEndLeftExtend = 110,

        cmCmdWordDeleteToStart = 111,

        cmCmdWordDeleteToEnd = 112,

        cmCmdWordCapitalize = 113,

        cmCmdWindowStart = 114,

        cmCmdWindowScrollUp = 115,

        cmCmdWindowScrollToTop = 116,

        cmCmdWindowScrollToCenter = 117,

        cmCmdWindowScrollToBottom = 118,

        cmCmdWindowScrollRight = 119,

        cmCmdWindowScrollLeft = 120,

        cmCmdWindowScrollDown = 121,

        cmCmdWindowRightEdge = 122,

        cmCmdWindowLeftEdge = 123,

        cmCmdWindowEnd = 124,

        cmCmdUppercaseSelection = 125,

        cmCmdUntabifySelection = 126,

        cmCmdUnindentSelection = 127,

        cmCmdUndoChanges = 128,

        cmCmdUndo = 129,

        cmCmdTabifySelection = 130,

        cmCmdSentenceRight = 131,

        cmCmdSentenceLeft = 132,

        cmCmdSentenceCut = 133,

        cmCmdSelectSwapAnchor = 134,

        cmCmdSelectPara = 135,

        cmCmdSelectLine = 136,

        cmCmdSelectAll = 137,

        cmCmdRedoChanges = 138,

        cmCmdRedo = 139,

        cmCmdPaste = 140,

        cmCmdParaUp = 141,

        cmCmdParaDown = 142,

        cmCmdPageUpExtend = 143,

        cmCmdPageUp = 144,

        cmCmdPageDownExtend = 145,

        cmCmdPageDown = 146,

        cmCmdLowercaseSelection = 147,

        cmCmdLineUpExtend = 148,

        cmCmdLineUp = 149,

        cmCmdLineTranspose = 150,

        cmCmdLineStart = 151,

        cmCmdLineOpenBelow = 152,

        cmCmdLineOpenAbove = 153,

        cmCmdLineEndExtend = 154,

        cmCmdLineEnd = 155,

        cmCmdLineDownExtend = 156,

        cmCmdLineDown = 157,

        cmCmdLineDeleteToStart = 158,

        cmCmdLineDeleteToEnd = 159,

        cmCmdLineDelete = 160,

        cmCmdLineCut = 161,

        cmCmdIndentToPrev = 162,

        cmCmdIndentSelection = 163,

        cmCmdHomeExtend = 164,

        cmCmdHome = 165,

        cmCmdGotoMatchBrace = 166,

        cmCmdGotoIndentation = 167,

        cmCmdGotoLine = 168,

        cmCmdFindReplace = 169,

        cmCmdReplace = 170,

        cmCmdReplaceAllInBuffer = 171,

        cmCmdReplaceAllInSelection = 172,

        cmCmdFindPrevWord = 173,

        cmCmdFindPrev = 174,

        cmCmdFindNextWord = 175,

        cmCmdFindNext = 176,

        cmCmdFindMarkAll = 177,

        cmCmdFind = 178,

        cmCmdSetFindText = 179,

        cmCmdSetReplaceText = 180,

        /// <summary>
        /// The toggle members at 181 to 183, 185, 186 and 228 each have separate On and Off members
        /// between 230 and 241. For example, cmCmdToggleRegExp 228 pairs with cmCmdRegExpOn 230 and
        /// cmCmdRegExpOff 231.
        /// </summary>
        cmCmdTogglePreserveCase = 181,

        cmCmdToggleWholeWord = 182,

        cmCmdToggleCaseSensitive = 183,

        cmCmdEnd = 184,

        cmCmdToggleWhitespaceDisplay = 185,

        cmCmdToggleOvertype = 186,

        cmCmdSetRepeatCount = 187,

        cmCmdDocumentStartExtend = 188,

        cmCmdDocumentStart = 189,

        cmCmdDocumentEndExtend = 190,

        cmCmdDocumentEnd = 191,

        cmCmdDeleteHorizontalSpace = 192,

        cmCmdDeleteBlankLines = 193,

        cmCmdDeleteBack = 194,

        cmCmdDelete = 195,

        cmCmdCutSelection = 196,

        cmCmdCut = 197,

        cmCmdCopy = 198,

        cmCmdCharTranspose = 199,

        cmCmdCharRightExtend = 200,

        cmCmdCharRight = 201,

        cmCmdCharLeftExtend = 202,

        cmCmdCharLeft = 203,

        cmCmdBookmarkToggle = 204,

        cmCmdBookmarkPrev = 205,

        cmCmdBookmarkNext = 206,

        cmCmdBookmarkClearAll = 207,

        cmCmdBookmarkJumpToFirst = 208,

        cmCmdBookmarkJumpToLast = 209,

        cmCmdAppendNextCut = 210,

        cmCmdInsertChar = 211,

        cmCmdNewLine = 212,

        cmCmdRecordMacro = 213,

        /// <summary>
        /// The macro commands are consecutive, so macro n has id 213 + n; for example, macro 3 is
        /// 216.
        /// </summary>
        cmCmdPlayMacro1 = 214,

        cmCmdPlayMacro2 = 215,

        cmCmdPlayMacro3 = 216,

        cmCmdPlayMacro4 = 217,

        cmCmdPlayMacro5 = 218,

        cmCmdPlayMacro6 = 219,

        cmCmdPlayMacro7 = 220,

        cmCmdPlayMacro8 = 221,

        cmCmdPlayMacro9 = 222,

        cmCmdPlayMacro10 = 223,

        cmCmdProperties = 224,

        cmCmdBeginUndo = 225,

        cmCmdEndUndo = 226,

        cmCmdToggleRegExp = 228,

        cmCmdClearSelection = 229,

        cmCmdRegExpOn = 230,

        cmCmdRegExpOff = 231,

        cmCmdWholeWordOn = 232,

        cmCmdWholeWordOff = 233,

        cmCmdPreserveCaseOn = 234,

        cmCmdPreserveCaseOff = 235,

        cmCmdCaseSensitiveOn = 236,

        cmCmdCaseSensitiveOff = 237,

        cmCmdWhitespaceDisplayOn = 238,

        cmCmdWhitespaceDisplayOff = 239,

        cmCmdOvertypeOn = 240,

        cmCmdOvertypeOff = 241,

        cmCmdCodeList = 242,

        cmCmdCodeTip = 243,
    }
}
