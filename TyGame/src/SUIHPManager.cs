/*
 * Keeps one scene object that spawns health bars and floating combat text over pawns.
 * CrateInstance loads the UIHPManager prefab once and instantiates it under the UI manager. Awake
 * records the instance and subscribes seven event handlers, and OnDestroy unsubscribes them and
 * clears the instance. Each handler casts its positional args, picks one of the prefabs assigned
 * in the inspector, adds it as an NGUI child of this object, and sets the actor, offset and text
 * on the spawned component. The go, ui, Offset and Text fields are scratch values overwritten by
 * every event.
 */
using TyGame;
using UnityEngine;
using System;
using static ixtador.Enums;

public class SUIHPManager : SGMonoBehaviour
{
    /// <summary>
    /// Static prefab cache that survives instance destruction, so later instances skip the bundle
    /// load.
    /// </summary>
    static GameObject HPManager;

    public SUIActorHP m_playerHPPrefab;
    public SUIActorHP m_monsterHPPrefab;

    public SUIDamageText m_PreNormDam;//普通伤害
    public SUIDamageText m_PreCritDam;//暴击伤害
    public SUIDamageText m_PreHeal;//治疗
    public SUIDamageText m_PreMagic;//发动技能名
    public SUIDamageText m_PreKill;//杀戮值的增减
    public SUIDamageText m_PreBuffName;//buff的名字   

    /// <summary>
    /// Scratch state shared by the damage handlers, overwritten on each event and not meaningful
    /// between events.
    /// </summary>
    GameObject go;
    SUIDamageText ui;
    Vector3 Offset = Vector3.zero;
    string Text = string.Empty;

    private static SUIHPManager m_instance;
    public static SUIHPManager Instance
    {
        get { return m_instance; }
    }


    public static void CrateInstance()
    {
        // A second call while an instance exists does nothing.
        if (m_instance != null)
        {
            return;
        }
        if (HPManager == null)
        {
            HPManager = BundleManager.Instance.LoadResource("Pre_Fuben", "UIHPManager", false, typeof(GameObject)) as GameObject;
        }
        if (m_instance == null)
        {
            m_instance = (UnityEngine.Object.Instantiate(HPManager) as GameObject).GetComponent<SUIHPManager>();
            m_instance.transform.parent = SUIManager.Instance.transform;
            m_instance.transform.localPosition = Vector3.zero;
            m_instance.transform.localScale = Vector3.one;
        }
    }


    /// <summary>
    /// Destroy is deferred to the end of the frame, and m_instance is cleared only when OnDestroy
    /// runs.
    /// </summary>
    public static void DestroyInstance()
    {
        if (m_instance == null)
        { return; }
        GameObject.Destroy(m_instance.gameObject);
    }

    void Awake()
    {
        m_instance = this;
        EventManager.Subscribe(SCEvent.Pawn_ModelAttached, OnActorModelAttached);
        EventManager.Subscribe(SCEvent.Pawn_Damage, OnActorDamage);
        EventManager.Subscribe(SCEvent.Pawn_Mp, OnActorMpChange);
        EventManager.Subscribe(SCEvent.Buff_Active, OnActiveBuff);
        EventManager.Subscribe(SCEvent.Damage_PIm, OnPIm);
        EventManager.Subscribe(SCEvent.Damage_MIm, OnMIm);
        EventManager.Subscribe(SCEvent.Pawn_DamageMiss, OnDamageMiss);
    }

    void OnDestroy()
    {
        EventManager.UnSubscribe(SCEvent.Pawn_ModelAttached, OnActorModelAttached);
        EventManager.UnSubscribe(SCEvent.Pawn_Damage, OnActorDamage);
        EventManager.UnSubscribe(SCEvent.Pawn_Mp, OnActorMpChange);
        EventManager.UnSubscribe(SCEvent.Buff_Active, OnActiveBuff);
        EventManager.UnSubscribe(SCEvent.Damage_PIm, OnPIm);
        EventManager.UnSubscribe(SCEvent.Damage_MIm, OnMIm);
        EventManager.UnSubscribe(SCEvent.Pawn_DamageMiss, OnDamageMiss);
        m_instance = null;
    }

    /// <summary>
    /// Expects args[0] to be a Pawn. Its layer picks the bar: Player layer gets the player prefab,
    /// Monster layer gets the monster prefab, and any other layer gets no bar.
    /// </summary>
    void OnActorModelAttached(params object[] args)
    {
        Pawn pawn = args[0] as Pawn;
        if (pawn == null)
        {
            return;
        }

        int layer = pawn.gameObject.layer;
        GameObject prefab = null;
        if (layer == MWLayers.Player) prefab = m_playerHPPrefab.gameObject;
        else if (layer == MWLayers.Monster) prefab = m_monsterHPPrefab.gameObject;

        if (prefab == null) return;

        GameObject go = NGUITools.AddChild(this.gameObject, prefab);
        SUIActorHP ui = go.GetComponent<SUIActorHP>();
        ui.Actor = pawn;
        ui.UpdateDisplay();//跟新血条除了值类型的变化，其他变化也在这个函数中进行
    }

    void OnActorDamage(params object[] args)
    {
        // Direct casts: args must hold a Pawn, a boxed int, a boxed bool and a boxed int, or the
        // unboxing throws.
        Pawn pawn = (Pawn)args[0];
        int Damage = (int)args[1];
        bool Crit = (bool)args[2];
        SkillDefineType SkillType = (SkillDefineType)((int)args[3]);

        // The sign picks the style. Negative is damage shown as is, so -35 shows "-35". A crit
        // sits 15 units up; a normal hit gets a random height, Random.value times 20 minus 10,
        // between -10 and 10. Positive is a heal: 12 shows "+12" at 10 units up. Zero spawns
        // nothing.
        if (Damage < 0)
        {
            if (Crit)
            {
                Offset = new Vector3(0, 15, 0);
                go = NGUITools.AddChild(this.gameObject, m_PreCritDam.gameObject);
            }
            else
            {
                Offset = new Vector3(0, UnityEngine.Random.value * 20 - 10, 0);
                go = NGUITools.AddChild(this.gameObject, m_PreNormDam.gameObject);
            }
            Text = Damage.ToString();
        }
        else if (Damage > 0)
        {
            Offset = new Vector3(0, 10, 0);
            go = NGUITools.AddChild(this.gameObject, m_PreHeal.gameObject);
            Text = "+" + Damage;
        }
        else
        {
           return;
        }
        ui = go.GetComponent<SUIDamageText>();
        ui.Actor = pawn;
        ui.Offset = Offset;
        ui.Text = Text;
    }

    /// <summary>
    /// Same pattern as OnMIm: a fixed 20-unit offset, the normal-damage prefab, and text looked up
    /// by id from NameManager.
    /// </summary>
    void OnPIm(params object[] args)
    {
        Pawn pawn = (Pawn)args[0];


        Offset = new Vector3(0, 20, 0);
        go = NGUITools.AddChild(this.gameObject, m_PreNormDam.gameObject);
        ui = go.GetComponent<SUIDamageText>();
        Text = NameManager.FindNameById(70064);

        ui.Actor = pawn;
        ui.Offset = Offset;
        ui.Text = Text;
    }

    void OnMIm(params object[] args)
    {
        Pawn pawn = (Pawn)args[0];


        Offset = new Vector3(0, 20, 0);
        go = NGUITools.AddChild(this.gameObject, m_PreNormDam.gameObject);
        ui = go.GetComponent<SUIDamageText>();
        Text = NameManager.FindNameById(70055);

        ui.Actor = pawn;
        ui.Offset = Offset;
        ui.Text = Text;
    }

    void OnDamageMiss(params object[] args)
    {
        Pawn pawn = (Pawn)args[0];


        Offset = new Vector3(0, 20, 0);
        // Uses the buff-name prefab rather than a damage prefab.
        go = NGUITools.AddChild(this.gameObject, m_PreBuffName.gameObject);
        ui = go.GetComponent<SUIDamageText>();

        Text = NameManager.FindNameById(10000353);//10000353 闪避；

        ui.Actor = pawn;
        ui.Offset = Offset;
        ui.Text = Text;
    }

    void OnActorMpChange(params object[] args)//杀戮值的改变需要头顶显示文字提示吗？答案是需要的
    {
        // Expects args[0] to be PawnData; anything else returns without spawning.
        PawnData pData = args[0] as PawnData;
        if (pData == null)
        { return; }

        Pawn pawn = pData.OwnerPawn;
        int type = (int)args[1];//mp=1,killPoint=2;
        // args[2] must be a boxed float, or the unboxing throws. The cast to int truncates toward
        // zero, so 2.7 becomes 2 and -0.5 becomes 0, which shows nothing.
        int change = (int)((float)args[2]);//杀戮值或者法力值的变化
        
        
        GameObject obj;

        // This local hides the shared Offset field, so the field is not changed here, although the
        // shared Text field still is.
        Vector3 Offset = Vector3.zero;

        if (change == 0)
        { return; }
        else
        {
            // Type 1 shows the change with a "+" prefix, 13 units down. Type 2 puts a looked-up
            // name before the change at zero offset. Any other type returns without spawning.
            if (type == 1)
            {
                Offset = new Vector3(0, -13, 0);
                obj = NGUITools.AddChild(this.gameObject, m_PreKill.gameObject);
                Text = "+" + change;
            }
            else
                if (type == 2)
                {
                    obj = NGUITools.AddChild(this.gameObject, m_PreKill.gameObject);

                    Text = NameManager.FindNameById(10000274) + change;
                }
                else
                { return; }
        }




        SUIDamageText comUI = obj.GetComponent<SUIDamageText>();
        comUI.Actor = pawn;
        comUI.Offset = Offset;
        comUI.Text = Text;
    }

    void OnActiveBuff(params object[] args)
    {
        // Expects a BuffInfo and a boxed int damage type. Heal buffs are shown in green and all
        // others in red. No offset is assigned, so the spawned text keeps the prefab's own.
        BuffInfo buffInfo = (BuffInfo)args[0];
        DamageType type = (DamageType)(int)args[1];
        go = NGUITools.AddChild(this.gameObject, m_PreBuffName.gameObject);
        ui = go.GetComponent<SUIDamageText>();
        ui.Actor = buffInfo.m_Owner.OwnerPawn;
        if (type == DamageType.DT_Heal) ui.Color = Color.green;
        else ui.Color = Color.red;
        ui.Text = buffInfo.m_name;
    }
}
