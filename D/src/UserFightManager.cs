/*
 * Applies or removes one Guanghuan bonus on a unit's attributes. GetSlotPawnAttribAddtive clones
 * the base attributes, and DoSlotAttribAdd applies to that clone the config looked up from the
 * unit's zhenFa id and level. Only the resulting Str, Dex and Int differences are then handed to
 * GameFormula.RefreshPawnAttrib to update the real attributes. GetValueStringByType formats a
 * bonus value for display.
 */
using ixtador;

public class UserFightManager
{
    public static PawnAttribConfig GetSlotPawnAttribAddtive(PawnAttribConfig RealAttrib, PawnAttribConfig BaseAttrib, Wujiang WuJiang, bool Add = true)
    {
        if (WuJiang == null)
            return null;
       
        int AddFactor = Add ? 1 : -1;
        // Working on a clone leaves BaseAttrib unchanged, so the returned BaseAttrib is the
        // caller's own object and the bonus exists only as the difference between the clone and
        // the base.
        PawnAttribConfig tempAttrib = GameTool.DeepCloneConfig<PawnAttribConfig>(BaseAttrib);

        GuanghuanConfig guanghuan = DataTemplate<GuanghuanConfig>.GetData(WuJiang.zhenFa.GuangHuanID, WuJiang.zhenFa.Level);
        DoSlotAttribAdd(tempAttrib, BaseAttrib, guanghuan, AddFactor);

        // Other stats changed on the clone, such as MaxHP or PAtt, are not forwarded here; with no
        // Guanghuan config all three differences are zero.
        GameFormula.RefreshPawnAttrib(RealAttrib, WuJiang.InfoConfig.MainType, tempAttrib.Str - BaseAttrib.Str, tempAttrib.Dex - BaseAttrib.Dex, tempAttrib.Int - BaseAttrib.Int, true);

        return BaseAttrib;


    }

    private static void DoSlotAttribAdd(PawnAttribConfig tempAttrib, PawnAttribConfig BaseAttrib, GuanghuanConfig guanghuan, int AddFactor)
    {
        if (guanghuan == null)
            return;
        // Flat values are added as is and percent values scale the base; both flip sign on removal:
        // base 200 at 15 percent adds 30, or subtracts 30 when Add is false.
        bool isFlat = (guanghuan.ValueType1 == Enums.NumAddType.NAT_Num);
        // Only the first attribute slot (AttribType1, Value1, ValueType1) is read, and an
        // unmatched attribute type changes nothing.
        switch (guanghuan.AttribType1)
        {
            case Enums.PawnAttribType.PAT_Str:
                // The (int) cast truncates toward zero, so 15 percent of 205 adds 30 and removes
                // 30 rather than 31, which keeps adding and removing symmetric.
                tempAttrib.Str += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.Str * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_Int:
                tempAttrib.Dex += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.Dex * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_Dex:
                tempAttrib.Int += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.Int * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_HP:
                tempAttrib.MaxHP += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.MaxHP * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_PAtt:
                tempAttrib.PAtt += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.PAtt * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_PDef:
                tempAttrib.PDef += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.PDef * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_MAtt:
                tempAttrib.MFactor += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.MFactor * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_MDef:
                tempAttrib.MDef += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.MDef * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_HPRe:
                tempAttrib.HPReSpeed += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.HPReSpeed * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_MPRe:
                tempAttrib.MPReSpeed += (int)(isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.MPReSpeed * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_CritPro:
                // Crit values are floats and keep their fractional part, unlike the integer stats
                // above.
                tempAttrib.CritProp += (isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.CritProp * guanghuan.Value1 * AddFactor / 100f);
                break;
            case Enums.PawnAttribType.PAT_CritNum:
                tempAttrib.CritNum += (isFlat ? guanghuan.Value1 * AddFactor : BaseAttrib.CritNum * guanghuan.Value1 * AddFactor / 100f);
                break;
            default:
                break;
        }



    }

    public static string GetValueStringByType(Enums.NumAddType type, float value)
    {
        string strValue = "";
        // Num prints the value as is, Perc appends a percent sign so 15 becomes "15%", and any
        // other type returns an empty string; float.ToString uses the current culture.
        switch (type)
        {
            case Enums.NumAddType.NAT_Num:
                strValue = value.ToString();
                break;
            case Enums.NumAddType.NAT_Perc:
                strValue = value.ToString() + "%";
                break;
        }
        return strValue;
    }
}
