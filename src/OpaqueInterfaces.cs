using System.Runtime.InteropServices;

namespace CodeSense
{
	/// <summary>
	/// Objects that the control hands out and takes back but whose members nothing here calls, so
	/// they are declared empty. Their GUIDs are not the control's own, which the sources don't hold.
	/// </summary>
	[Guid("be590664-4faa-4b63-bea0-3b0343328e9f")]
	[ComImport()]
	public interface Position
	{
	}

	[Guid("9de4fad4-3fd2-4f64-bfc5-6ea31c5655f7")]
	[ComImport()]
	public interface Rect
	{
	}

	[Guid("648f935c-9482-46ce-b0b7-790a41427695")]
	[ComImport()]
	public interface HotKey
	{
	}

	[Guid("5e6de30d-6bc9-4d1b-ac66-b8a6cf3f9554")]
	[ComImport()]
	public interface Language
	{
	}
}
