// Stands in for the native control's range object: the two ends of a stretch of text.
// IRange stands first: Range carries the same GUID, and Mono's COM wrapper of a managed object
// answers a query for that id with the first of its interfaces that has it.
namespace CodeSense.Stubs
{
	public class StandInRange : IRange, Range
	{
		public int StartLine, StartCol, EndLine, EndCol;

		public StandInRange(int startLine, int startCol, int endLine, int endCol)
		{
			StartLine = startLine; StartCol = startCol; EndLine = endLine; EndCol = endCol;
		}

		public StandInRange Copy() => new StandInRange(StartLine, StartCol, EndLine, EndCol);

		public bool IsEmpty() => StartLine == EndLine && StartCol == EndCol;

		/// <summary>Collapses the range to its end, where the caret stands.</summary>
		public void Empty()
		{
			StartLine = EndLine; StartCol = EndCol;
		}

		public void Normalize()
		{
			if (EndLine < StartLine || (EndLine == StartLine && EndCol < StartCol))
			{
				int line = StartLine, col = StartCol;
				StartLine = EndLine; StartCol = EndCol;
				EndLine = line; EndCol = col;
			}
		}
	}
}
