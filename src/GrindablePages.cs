/// <summary>
/// A static class whose Init and SetSecrets methods both do nothing.
/// </summary>
public static class GrindablePages
{
	public static void Init()
	{
	}

	public static void SetSecrets()
	{
	}
}
