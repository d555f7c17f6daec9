// The prefab name of a panel: [PanelAttribute("UIx")] or [Panel("UIx")]; SUIManager.ShowUIPanel loads it.
using System;

[AttributeUsage(AttributeTargets.Class, Inherited = false)]
public class PanelAttribute : Attribute
{
    public string PanelName { get; private set; }

    public PanelAttribute(string panelName)
    {
        PanelName = panelName;
    }

    public static string GetPanelName(Type t)
    {
        var a = (PanelAttribute)GetCustomAttribute(t, typeof(PanelAttribute));
        return a != null ? a.PanelName : t.Name;
    }
}
