namespace Editor
{
	/// <summary>
	/// Click types as FormMain.GetClickType reports them.
	/// </summary>
	public enum MouseClickType
	{
		Single = 1,
		Double = 2
	}

	/// <summary>
	/// Directions of the four wedges of a field, in the order PixelOnFieldToDir tests them.
	/// </summary>
	public enum TriDirs
	{
		Up,
		Right,
		Down,
		Left
	}

	/// <summary>
	/// Kinds of background rectangles (BgRect.type).
	/// </summary>
	public enum BgTypes
	{
		Normal,
		Glow,
		Moving
	}

	/// <summary>
	/// Key codes as KeyEventArgs.KeyValue gives them.
	/// </summary>
	public enum VirtualKeys
	{
		Escape = 27,
		Delete = 46
	}
}
