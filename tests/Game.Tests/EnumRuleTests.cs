// Rules that depend on the enum values: CommonConfig members are CanShuConfig row ids, tutorial groups are bits.
using System;
using System.Collections.Generic;
using System.IO;
using ixtador;
using Xunit;

public class EnumRuleTests
{
    /// <summary>
    /// The table is written as the type name (a length-prefixed string from BinaryWriter), a uint
    /// row count, and then each row as an int byte length followed by that row's serialized bytes.
    /// </summary>
    static byte[] CanShuTable(params (int id, float zhi)[] rows)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write("ixtador.CanShuConfig");
        w.Write((uint)rows.Length);
        foreach (var r in rows)
        {
            var row = new MemoryStream();
            new mw_serializer0().Serialize(row, new CanShuConfig { PeiZhiID = r.id, Zhi = r.zhi });
            w.Write((int)row.Length);
            w.Write(row.ToArray());
        }
        return ms.ToArray();
    }

    [Fact]
    public void CommonConfigValueIsTheCanShuRowWithTheMembersId()
    {
        byte[] table = CanShuTable((92, 6f), (3901, 3f), (213, 8f));
        // The handler serves only CanShuConfig; every other table name gets null.
        ConfigDataLoader.GetFilePathHandler = name => name == "CanShuConfig" ? table : null;
        try
        {
            ConfigDataLoader.Load<CanShuConfig>();
            // robot_time was pointed at Jingli_HuifuShijian (row 92), ArenaOpenJuewei at JingjichangKaiqiDengji (row 213).
            Assert.Equal(6f, ConfigHelper.GetCommonConfigValue(CommonConfig.Jingli_HuifuShijian));
            Assert.Equal(8f, ConfigHelper.GetCommonConfigValue(CommonConfig.JingjichangKaiqiDengji));
            Assert.Equal(3f, ConfigHelper.GetCommonConfigValue(CommonConfig.AddFightPawnsLevel));
            // This member's id matches none of the three rows, so its value reads as 0.
            Assert.Equal(0f, ConfigHelper.GetCommonConfigValue(CommonConfig.pawn_levelup_item));
        }
        finally
        {
            // The handler is cleared before CanShuConfig is loaded again, so the three test rows
            // are replaced for later tests.
            ConfigDataLoader.GetFilePathHandler = null;
            ConfigDataLoader.Load<CanShuConfig>();
        }
    }

    [Fact]
    public void EachTutorialGroupIsOneBitSoAMaskOfOtherGroupsLeavesItUndone()
    {
        var seen = new HashSet<long>();
        long all = 0;
        foreach (NoobGuideGroup g in Enum.GetValues(typeof(NoobGuideGroup)))
        {
            long v = (long)g;
            if (v == 0) continue;
            // v & (v − 1) is 0 only when v has a single bit set. For example, 8 & 7 = 0, but 6 & 5
            // = 4.
            Assert.Equal(0, v & (v - 1));
            Assert.True(seen.Add(v), g + " repeats a bit");
            all |= v;
        }
        foreach (long v in seen)
        {
            // With groups 1, 2 and 4, all = 7. For v = 2, others = 5, 5 & 2 = 0, which differs
            // from 2, and (5 | 2) & 2 = 2.
            long others = all & ~v;
            Assert.NotEqual(v, others & v);
            Assert.Equal(v, (others | v) & v);
        }
    }
}
