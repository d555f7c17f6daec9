/// <summary>
/// Marks a chat target as Other or Self; Other is the zero value.
/// </summary>
public enum ChatTargetType
{
	Other,
	Self,
}
