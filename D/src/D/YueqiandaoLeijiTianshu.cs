/*
 * Three named values with explicit numbers 40, 41 and 42 rather than zero-based defaults.
 */
using D;
namespace D
{
public enum YueqiandaoLeijiTianshu
{
Days10=40,
Days20=41,
DaysAll=42,
}
}
