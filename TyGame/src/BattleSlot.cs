/*
 * Models one cell of the battle formation: its world position, column and road indices, attack
 * delay and two derived ids. InitBattleSlot loads the shared prefab once into the static SlotObj
 * and gives each slot its own BattleSloter instance. The show and check methods forward to that
 * sloter only when one exists.
 */
using UnityEngine;
using ixtador;
public class BattleSlot
{
    public BattleSloter Sloter { get; set; }
    public int SlotID;
    public int SlotZhenFaID;
    public int RoadIndex;
    public int ColIndex;
    private static int[] SlotZhenFaIDs = { 0, 6, 9, 3, 5, 8, 2, 4, 7, 1 };

    public void SetPosition(zhandouchushiweizhi slotPos)
    {
        Position = new Vector3(slotPos.XLiChi, slotPos.YLiChi, slotPos.ZLiChi);
        if (Sloter != null)
            Sloter.SetPosition();
    }

    public void SetPositionPlus(Vector3 delta)
    {
        Position += delta;
        if (Sloter != null)
            Sloter.SetPosition();
    }
    public void InitBattleSlot(zhandouchushiweizhi slotPos, int Col, int Road, float Delay)
    {
        // Sloter is still null on a first call, so this only stores Position; InitSloter below
        // then receives the slot with its position already set.
        SetPosition(slotPos);
        RoadIndex = Road;
        ColIndex = Col;
        AttackDelay = Delay;

        GetSlotZhenFaData(Col, Road);
        // Only the first slot loads the prefab; later slots reuse the static reference but still
        // instantiate their own copy.
        if (SlotObj == null)
        {
            SlotObj = BundleManager.Instance.LoadResource("Pre_Fuben", "BattleSlot", false, typeof(GameObject)) as GameObject;
        }

        this.Sloter = (Object.Instantiate(SlotObj) as GameObject).GetComponent<BattleSloter>();
        if (this.Sloter != null)
            Sloter.InitSloter(this);
    }

    void GetSlotZhenFaData(int Col,int Road)
    {
        // With Col and Road each in 0..2, SlotID runs from 1 to 9. For example, Col 1 and Road 2
        // give 1 * 3 + 2 + 1 = 6, and SlotZhenFaIDs[6] is 2. A SlotID above 9 falls outside the
        // ten-entry table.
        SlotID = Col * 3 + Road + 1;
        SlotZhenFaID = SlotZhenFaIDs[SlotID];
    }
    public float AttackDelay;
    public Vector3 Position;
    public static GameObject SlotObj;
    
    

    public void ShowSloter(bool Show = true)
    {
        if (Sloter != null)
            Sloter.ShowSloter(Show);
    }

    public void ShowCanStandOnTx(bool Show)
    {
        if (Sloter != null)
            Sloter.ShowCanStandOnTx(Show);
    }

    public void ShowSloterParicle(bool Show)
    {
        if (Sloter != null)
            Sloter.ShowSloterParicle(Show);
    }
    
    public void CheckStandOnTx(Player player)
    {
        if (Sloter != null && player != null)
        {
            bool CanStandOn = false;
            SlotAttribConfig slotconfig = SlotAttribManager.GetSlotAttribConfig(player.WuJiang);
            // The highlight is on only when the player's wujiang has a slot config naming this
            // exact slot; a missing config leaves it off.
            if (slotconfig != null && slotconfig.SlotID == this.SlotID)
            {
                CanStandOn = true;
            }

            Sloter.CheckStandOnTx(CanStandOn);
        }
    }
    PawnData m_PawnData;

    public PawnData PawnData
    {
        get
        {
            return m_PawnData;
        }
        set
        {
            if (m_PawnData != value)
            {
                m_PawnData = value;
            }
        }
    }
}
