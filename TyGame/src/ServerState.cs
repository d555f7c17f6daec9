/// <summary>
/// XinQu is 0 and is the default value.
/// </summary>
public enum ServerState
{
	/// <summary>
	/// 新区
	/// </summary>
	XinQu,
	/// <summary>
	/// 爆满
	/// </summary>
	BaoMan,
}
