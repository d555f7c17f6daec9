// One activity notice of the notice panel: tab name, state (EGongGaoState) and texts.
public class GongGaoData
{
    public string Name;
    public int State;
    public string BiaoTi;
    public string HuoDongShiJian;
    public string HuoDongNeiRong;
    public string WenXinTiShi;
    public string Icon;
}
