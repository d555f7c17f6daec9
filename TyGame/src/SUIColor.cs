/*
 * Gathers named UI tints as static Unity colors, so callers pick a shade by name instead of
 * repeating RGB floats.
 */
using UnityEngine;

public class SUIColor
{
	/// <summary>
	/// Each three-argument Color leaves alpha at 1, so every entry is opaque.
	/// </summary>
	public static Color orange = new Color(1f, 0.784f, 0.137f);
	public static Color khaki = new Color(0.94f, 0.901f, 0.102f);
	public static Color green = new Color(0.384f, 0.909f, 0.062f);
	/// <summary>
	/// Despite its name, this is a warm off-white; pure_white below is exact white.
	/// </summary>
	public static Color white = new Color(0.968f, 0.835f, 0.772f);
	public static Color violet = new Color(0.8f, 0.243f, 0.788f);
	public static Color grass_green = new Color(0.65f, 0.89f, 0.007f);
	public static Color light_red = new Color(0.98f, 0.121f, 0.365f);
	public static Color golden = new Color(1f, 0.937f, 0.259f);
	public static Color pure_white = new Color(1f, 1f, 1f);
	public static Color gold = new Color(0.968f, 0.58f, 0.113f);
	public static Color oranged = new Color(1f, 0.372f, 0.125f);
	public static Color primrose_yellow = new Color(1f, 0.976f, 0.701f);
	public static Color grey = new Color(0.309f, 0.309f, 0.309f);
}
