/// <summary>
/// Names four Biandui widget modes; Biandui is the default zero value.
/// </summary>
public enum BianduiWidgetType
{
	Biandui,
	DuiwuSelect,
	YuanfenSelect,
	FightSelect,
}
