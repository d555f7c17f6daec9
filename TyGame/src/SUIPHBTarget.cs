/*
 * ShowPHBTarget loads the prefab on first use and keeps one popup instance in a static field,
 * reusing it for every later call. Each time, it re-parents the popup under the UI root before
 * Refresh fills it. The close button destroys that instance; Unity then reports the static
 * reference as null, so the next call creates a fresh copy. Refresh also adds up the fight power
 * of every drawn hero for the power label.
 */
using UnityEngine;
using ixtador;
using TyGame;

// Popup (prefab TC_PHBTarget) of a ranked player from the ranking board: head, name, rank title, VIP, place and the heroes of the player's team with their power.
public class SUIPHBTarget : SGMonoBehaviour
{
    /// <summary>
    /// Loaded once and then shared by every call; it is never released here.
    /// </summary>
    static GameObject PreObj;
    /// <summary>
    /// The one live popup; every show call fills this same object.
    /// </summary>
    static GameObject GameObj;

    UISprite _spriteHead;
    UILabel _lblName;
    UILabel _lblJuewei;
    UILabel _lblVip;
    UILabel _lblPaiming;
    UILabel _lblZhandouli;
    UIButton _btnClose;
    UISprite[] _spriteTeam;
    UISprite[] _spriteTeamBG;
    UILabel[] _lblTeamLevel;

    void Awake()
    {
        _spriteHead = GetComp<UISprite>("bg/Head/icon");
        _lblName = GetComp<UILabel>("bg/Name");
        _lblJuewei = GetComp<UILabel>("bg/JueWei");
        _lblVip = GetComp<UILabel>("bg/Vip");
        _lblPaiming = GetComp<UILabel>("bg/PaiMing");
        _lblZhandouli = GetComp<UILabel>("bg/ZhanDouLi");
        _btnClose = GetComp<UIButton>("bg/BtnClose");
        _btnClose.Clicked += BtnClose_Clicked;
        // One cell per team slot, so the prefab must have children Bt1 up to Bt followed by
        // MaxFightSPNOther.
        int n = PlayerPawnDef.MaxFightSPNOther;
        _spriteTeam = new UISprite[n];
        _spriteTeamBG = new UISprite[n];
        _lblTeamLevel = new UILabel[n];
        for (int i = 0; i < n; i++)
        {
            _spriteTeam[i] = GetComp<UISprite>("bg/GridTeam/Bt" + (i + 1) + "/Sprite");
            _spriteTeamBG[i] = GetComp<UISprite>("bg/GridTeam/Bt" + (i + 1) + "/Background");
            _lblTeamLevel[i] = GetComp<UILabel>("bg/GridTeam/Bt" + (i + 1) + "/WJLevel");
        }
    }

    void OnDestroy()
    {
        _btnClose.Clicked -= BtnClose_Clicked;
    }

    void BtnClose_Clicked(GameObject go)
    {
        Destroy(gameObject);
    }

    public static void ShowPHBTarget(UserPaihangbang user)
    {
        // A row without user info opens nothing.
        if (user == null || user.UserInfo == null)
            return;
        if (PreObj == null)
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_PHBTarget", false, typeof(GameObject)) as GameObject;
        // If the bundle resource is missing, nothing is shown and the load is tried again on the
        // next call.
        if (PreObj == null)
            return;
        if (GameObj == null)
            GameObj = Instantiate(PreObj) as GameObject;
        // Position and scale are reset on every show, so a reused popup is centred under the UI
        // root at unit scale.
        GameObj.transform.parent = SUIManager.Instance.transform;
        GameObj.transform.localPosition = Vector3.zero;
        GameObj.transform.localScale = Vector3.one;
        GameObj.SetActive(true);
        GameObj.GetComponent<SUIPHBTarget>().Refresh(user);
    }

    void Refresh(UserPaihangbang user)
    {
        UserInfo_S2C info = user.UserInfo;
        UserDefine head = UserManager.GetUserDefine(info.Head, info.Modle);
        _spriteHead.spriteName = head == null ? string.Empty : head.Head;
        _lblName.text = info.Name;
        _lblJuewei.text = NameManager.FindNameById(UserManager.GetJuewei(info.Weiming).Juewei);
        _lblVip.text = VipManager.GetCurrentVip(info.VIP).Level.ToString();
        _lblPaiming.text = user.Paiming.ToString();
        int power = 0;
        // Heroes beyond the slot count are neither drawn nor counted. For example, 3 heroes in 5
        // slots leave slots 4 and 5 with a blank icon, the frame for Jinjie 0 and no level.
        int count = user.WujiangList == null ? 0 : user.WujiangList.Count;
        for (int i = 0; i < _spriteTeam.Length; i++)
        {
            // A listed entry whose WuJiang is null is drawn as an empty slot and adds no power.
            Wujiang jiang = i < count ? user.WujiangList[i].WuJiang : null;
            if (jiang != null)
            {
                power += GameFormula.GetPawnFightNum(jiang);
                _spriteTeam[i].spriteName = jiang.InfoConfig.HeadIcon1;
                _spriteTeamBG[i].spriteName = SUITool.GetPawnBiankuang(jiang.Jinjie);
                _lblTeamLevel[i].text = "Lv" + jiang.Level;
            }
            else
            {
                _spriteTeam[i].spriteName = string.Empty;
                _spriteTeamBG[i].spriteName = SUITool.GetPawnBiankuang(0);
                _lblTeamLevel[i].text = string.Empty;
            }
        }
        _lblZhandouli.text = power.ToString();
    }
}
