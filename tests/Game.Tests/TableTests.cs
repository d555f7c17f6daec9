// Tables through the program's own path: TableTool writes .bytes, ConfigDataLoader fills DataTemplate<T>.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using ixtador;
using Xunit;

/// <summary>
/// Shares the Tables collection, so tests that reload the static DataTemplate tables never run in
/// parallel.
/// </summary>
[Collection("Tables")]
public class TableTests
{
    /// <summary>
    /// Writes each (name, text) pair as name.txt in a fresh temporary folder and converts it with
    /// TableTool. It then makes ConfigDataLoader read only .bytes files from that folder and loads
    /// every table. A table not given gets null bytes and stays empty, as GMConfig shows.
    /// </summary>
    static string LoadFrom(params (string name, string text)[] tables)
    {
        string dir = Path.Combine(Path.GetTempPath(), "tables" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (var t in tables)
        {
            string txt = Path.Combine(dir, t.name + ".txt");
            File.WriteAllText(txt, t.text);
            TableTool.Program.Convert(txt, dir);
        }
        ConfigDataLoader.GetFilePathHandler = name =>
            File.Exists(Path.Combine(dir, name + ".bytes")) ? File.ReadAllBytes(Path.Combine(dir, name + ".bytes")) : null;
        ConfigDataLoader.LoadAll();
        return dir;
    }

    [Fact]
    public void GetDataFindsRowsByOneTwoAndThreeKeyParts()
    {
        // CanShuConfig holds id 357 twice. Both rows are kept in file order, so DataCount is 3.
        LoadFrom(("CanShuConfig", "PeiZhiID\tZhi\n118\t1.5\n357\t2\n357\t3\n"),
            ("UserDefine", "GuanLianWuJiangIDHao\twujiangse\tModel\n3\t4\tPlayer\n5\t1\tGirl\n"),
            ("BianqiangConfig", "ID1\tID2\tID3\tAtlas\n2\t5\t7\tA\n"));
        Assert.Equal(1.5f, DataTemplate<CanShuConfig>.GetData(118).Zhi);
        Assert.Equal(3, DataTemplate<CanShuConfig>.DataCount);
        Assert.Equal(new[] { 118, 357, 357 }, DataTemplate<CanShuConfig>.GetAllData().Select(r => r.PeiZhiID));
        // UserDefine is keyed by its first two columns: (5, 1) finds Girl, while (5, 2) finds
        // nothing.
        Assert.Equal("Girl", DataTemplate<UserDefine>.GetData(5, 1).Model);
        Assert.Null(DataTemplate<UserDefine>.GetData(5, 2));
        Assert.Equal("A", DataTemplate<BianqiangConfig>.GetData(2, 5, 7).Atlas);
        Assert.Empty(DataTemplate<GMConfig>.GetAllData());
        // Reads the same rows through reflection, as code that lacks the row type at compile time
        // would reach them; they come back as EntryBase.
        var all = (IEnumerable)typeof(DataTemplate<>).MakeGenericType(typeof(UserDefine)).InvokeMember("GetAllData",
            BindingFlags.Public | BindingFlags.Static | BindingFlags.InvokeMethod, null, null, null);
        Assert.Equal(2, all.Cast<EntryBase>().Count());
    }

    [Fact]
    public void CommonConfigValueAndDeepClone()
    {
        LoadFrom(("CanShuConfig", "PeiZhiID\tZhi\n118\t1.5\n"));
        Assert.Equal(1.5f, ConfigHelper.GetCommonConfigValue((CommonConfig)118));
        // An id with no row gives 0.
        Assert.Equal(0f, ConfigHelper.GetCommonConfigValue((CommonConfig)119));
        var row = DataTemplate<CanShuConfig>.GetData(118);
        var clone = GameTool.DeepCloneConfig(row);
        Assert.NotSame(row, clone);
        Assert.Equal((row.PeiZhiID, row.Zhi), (clone.PeiZhiID, clone.Zhi));
    }

    [Fact]
    public void ShippedTablesLoadWithNoRowLost()
    {
        string assets = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(assets, "Assets", "Tables"))) assets = Path.GetDirectoryName(assets);
        var files = Directory.GetFiles(Path.Combine(assets, "Assets", "Tables"), "*.txt");
        LoadFrom(files.Select(f => (Path.GetFileNameWithoutExtension(f), File.ReadAllText(f))).ToArray());
        foreach (var f in files)
        {
            var type = typeof(EntryBase).Assembly.GetType("ixtador." + Path.GetFileNameWithoutExtension(f));
            int count = (int)typeof(DataTemplate<>).MakeGenericType(type).GetProperty("DataCount").GetValue(null);
            // The expected count is the non-blank lines minus the header, the same lines Convert
            // turns into rows.
            Assert.Equal(File.ReadAllLines(f).Count(l => l.Trim().Length > 0) - 1, count);
        }
        Assert.NotNull(DataTemplate<zhandouchushiweizhi>.GetData(22));
        Assert.Equal(1, DataTemplate<UserConfig>.GetData(1).ID);
    }

    // Every hero reaches every level up to the highest rank's cap, with stats that grow, a name, its soul stone,
    // and the first battle's fixed heroes and foes exist; every gold-draw hero and stage recruit is a hero.
    [Fact]
    public void HeroesHaveRowsUpToTheLevelCap()
    {
        // Runs the shipped-table test first, so every table is loaded and checked by its
        // assertions.
        ShippedTablesLoadWithNoRowLost();
        // The cap is the largest WujiangMaxLevel across UserConfig rows, and PawnUpdateConfig must
        // have a row at that level.
        int cap = DataTemplate<UserConfig>.GetAllData().Max(u => u.WujiangMaxLevel);
        Assert.NotNull(DataTemplate<PawnUpdateConfig>.GetData(cap));
        // Heroes are the PawnInfoConfig rows with no AssistInfoConfig row at (ID, 1); rows that
        // have one are skipped.
        foreach (var hero in DataTemplate<PawnInfoConfig>.GetAllData().Where(p => DataTemplate<AssistInfoConfig>.GetData(p.ID, 1) == null))
        {
            for (int level = 1; level <= cap; level++) Assert.True(DataTemplate<PawnAttribConfig>.GetData(hero.ID, level) != null, hero.ID + " at " + level);
            Assert.True(DataTemplate<PawnAttribConfig>.GetData(hero.ID, cap).MaxHP > DataTemplate<PawnAttribConfig>.GetData(hero.ID, 1).MaxHP, hero.ID + " grows");
            Assert.False(string.IsNullOrEmpty(DataTemplate<NameConfig>.GetData(hero.Name)?.Zhongwen), hero.ID + " name");
            Assert.NotNull(DataTemplate<ItemDaojuConfig>.GetData(hero.HunBoDan));
            Assert.NotNull(DataTemplate<Lunhui>.GetData(hero.ID, 1));
            Assert.NotNull(DataTemplate<jinjie>.GetData(hero.ID, 1));
            Assert.NotNull(DataTemplate<SlotAttribConfig>.GetData(hero.ID));
            foreach (int skill in new[] { hero.Skill1, hero.Skill2, hero.BigSkill, hero.Skill3 }) Assert.True(DataTemplate<PawnSkillConfig>.GetData(skill) != null, hero.ID + " skill " + skill);
            Assert.True(DataTemplate<PawnAttribConfig>.GetData(hero.ID, 1).StrPerLv > 0, hero.ID + " growth");
        }
        foreach (int id in new[] { 101, 399, 201, 202, 301, 102, 105, 1, 25, 32, 72 }) Assert.NotNull(DataTemplate<PawnInfoConfig>.GetData(id));
        // ItemAttribConfig is keyed by the item id plus 1 for equippable items (KeZhuangBei == 1),
        // otherwise 0.
        foreach (var item in DataTemplate<ItemInfoConfig>.GetAllData()) Assert.True(DataTemplate<ItemAttribConfig>.GetData(item.DaoJuIDHao, item.KeZhuangBei == 1 ? 1 : 0) != null, "item " + item.DaoJuIDHao);
        // PosRandConfig ids must run 1, 2, and so on up to DataCount, in order and with no gap.
        Assert.Equal(Enumerable.Range(1, DataTemplate<PosRandConfig>.DataCount), DataTemplate<PosRandConfig>.GetAllData().Select(p => p.ID));
        foreach (var drop in DataTemplate<ItemDropWujiangConfig>.GetAllData()) Assert.NotNull(DataTemplate<PawnInfoConfig>.GetData(drop.DiaoLaWuJiangID));
        foreach (var stage in DataTemplate<FubenConfig>.GetAllData().Where(f => f.KeZhaomuWujiang > 0)) Assert.NotNull(DataTemplate<PawnInfoConfig>.GetData(stage.KeZhaomuWujiang));
    }

    // Every text id the code looks up by a literal (NameManager.FindNameById(70491)) has a text in NameConfig.
    [Fact]
    public void EveryTextIdTheCodeNamesHasAText()
    {
        string root = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "TyGame"))) root = Path.GetDirectoryName(root);
        // The ids that have text are the first column of each NameConfig line after the header
        // whose third column is non-empty.
        var texts = File.ReadAllLines(Path.Combine(root, "Assets", "Tables", "NameConfig.txt")).Skip(1)
            .Select(l => l.Split('\t')).Where(c => c.Length > 2 && c[2].Length > 0).Select(c => c[0]).ToHashSet();
        // Scans every .cs file under D and TyGame for FindNameById with a literal number, allowing
        // spaces and one extra pair of parentheses, as in FindNameById( (12) ).
        var ids = new[] { "D", "TyGame" }.SelectMany(d => Directory.GetFiles(Path.Combine(root, d), "*.cs", SearchOption.AllDirectories))
            .SelectMany(f => System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(f), @"FindNameById\(\s*\(?\s*(\d+)\s*\)?\s*\)"))
            .Select(m => m.Groups[1].Value).Distinct().ToList();
        // More than 600 matches shows the scan still finds the calls; a broken pattern would
        // otherwise pass with nothing to check.
        Assert.True(ids.Count > 600, ids.Count.ToString());
        Assert.Empty(ids.Where(id => !texts.Contains(id)));
    }
}
