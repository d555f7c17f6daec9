/// <summary>
/// Lists five anchor positions, center and four edges; Center is zero.
/// </summary>
public enum SUIAnchorType
{
	Center,
	Top,
	Bottom,
	Left,
	Right,
}
