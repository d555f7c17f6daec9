/// <summary>
/// Selects the language, Chs or Eng; Chs is the default zero value.
/// </summary>
public enum SGLanguage
{
	Chs,
	Eng,
}
