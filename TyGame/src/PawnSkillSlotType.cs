// Index of each skill in Wujiang.Skills: two normal skills, the big skill and the passive skill.
public enum PawnSkillSlotType
{
    Slot_Normal1 = 0,
    Slot_Normal2 = 1,
    Slot_Huge = 2,
    Slot_Passive = 3,
}
