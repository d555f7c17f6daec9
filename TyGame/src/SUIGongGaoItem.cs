/*
 * Renders one announcement entry from HuodongManager data at its index, with a name label, a new
 * or hot badge and an icon texture, and passes itself to a callback when its background button is
 * clicked.
 */
using TyGame;
using UnityEngine;
using Ty;

public class SUIGongGaoItem : SGMonoBehaviour 
{
    private System.Action<SUIGongGaoItem> ActionToggle;
    public int Index { get; set; }

    private UIButton _btnBG;

    private UISprite _sprNew;

    private UISprite _sprHot;

    private UILabel _lblName;

    private UITexture _txtIcon;

    private void Awake()
    {
        _btnBG = this.GetComp<UIButton>("bg");
        _sprNew = this.GetComp<UISprite>("bg/new");
        _sprHot = this.GetComp<UISprite>("bg/hot");
        _lblName = this.GetComp<UILabel>("bg/info");
        _txtIcon = this.GetComp<UITexture>("bg/bg1");
        _btnBG.Clicked += _btnBG_Clicked;
    }

    void _btnBG_Clicked(GameObject go)
    {
        if (ActionToggle != null)
        {
            ActionToggle(this);
        }
    }

    private void OnDestroy()
    {
        _btnBG.Clicked -= _btnBG_Clicked;
    }

    public void InitGongGaoData(int index, GongGaoIconData iconData, System.Action<SUIGongGaoItem> actionToggle = null)
    {
        // Index and callback are stored before the data check, so an entry whose data or icon is
        // missing still reports clicks but keeps its old display.
        Index = index;
        ActionToggle = actionToggle;
        GongGaoData data = HuodongManager.GetHuoDongData(Index);
        if(data == null || iconData == null)
            return;
        _lblName.text = data.Name;
        // A state outside None, New and Hot leaves both badges as they were.
        switch ((EGongGaoState)data.State)
        {
            case EGongGaoState.None:
                _sprNew.SetActiveByNGUITools(false);
                _sprHot.SetActiveByNGUITools(false);
                break;
            case EGongGaoState.New:
                _sprNew.SetActiveByNGUITools(true);
                _sprHot.SetActiveByNGUITools(false);
                break;
            case EGongGaoState.Hot:
                _sprNew.SetActiveByNGUITools(false);
                _sprHot.SetActiveByNGUITools(true);
                break;
        }
        _txtIcon.mainTexture = iconData.TxtIcon;
    }

    
}
