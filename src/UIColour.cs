/// <summary>
/// A static class with one Init method that does nothing.
/// </summary>
public static class UIColour
{
	public static void Init()
	{
	}
}
