/*
 * Tests two client UI pieces outside a game session, with the host reset before and after each
 * test. One test binds an observable string collection to a grid container and traces how its
 * child views follow adds, removes, replacements and clears. The other converts three item tables
 * from the game's assets into a temporary folder, points the config loader at it, and checks the
 * names, counts and icon an item widget fills in from them.
 */
using System;
using System.IO;
using ixtador;
using UnityEngine;
using Xunit;

// The Ty binding on a grid container, and the item cell filled from the item tables.
[Collection("Engine")]
public class PanelTests : IDisposable
{
    /// <summary>
    /// Resetting in both the constructor and Dispose keeps host state from passing between tests;
    /// the Engine collection keeps these tests from running in parallel with others in it.
    /// </summary>
    public PanelTests() { UnityHost.Reset(); }

    public void Dispose() { UnityHost.Reset(); }

    [Fact]
    public void GridContainerAddsAndRemovesItemViewsWithItsCollection()
    {
        GameObject grid = UnityHost.CreatePlaceholder("Grid");
        var container = grid.AddComponent<TyItemsContainerForNGUIGrid>();
        container.ItemTemplate = UnityHost.CreatePlaceholder("pre_item", true);
        var list = new Ty.ObservableCollection<string> { "a", "b" };
        container.SourceCollection = list;
        Assert.Equal(2, grid.transform.childCount);
        list.Add("c");
        Assert.Equal(3, grid.transform.childCount);
        Assert.Equal("c", Ty.TyDataContext.GetOrCreate(grid.transform.GetChild(2)).DataContext);
        list.Remove("a");
        Assert.Equal(2, grid.transform.childCount);
        Assert.Equal("b", Ty.TyDataContext.GetOrCreate(grid.transform.GetChild(0)).DataContext);
        list.Clear();
        Assert.Equal(0, grid.transform.childCount);
        list.Add("d"); list.Add("d"); // equal items share one map entry
        list[0] = "e"; list[1] = "f";
        Assert.Equal("f", Ty.TyDataContext.GetOrCreate(grid.transform.GetChild(1)).DataContext);
        // The list is [e, f, f] here; two removals of f leave only e, so each removal drops one
        // view even when items are equal.
        list.Add("f"); list.Remove("f"); list.Remove("f");
        Assert.Equal(1, grid.transform.childCount);
    }

    [Fact]
    public void ItemWidgetShowsNameAndCountFromTables()
    {
        // A fresh folder per run keeps converted tables apart.
        string dir = Path.Combine(Path.GetTempPath(), "paneltables" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string tables = Path.Combine(GameClient.FindAssets(), "Tables");
        foreach (string name in new[] { "ItemInfoConfig", "ItemDaojuConfig", "NameConfig" })
            TableTool.Program.Convert(Path.Combine(tables, name + ".txt"), dir);
        // The loader reads each config's .bytes file from that folder and gets null for any table
        // that was not converted.
        ConfigDataLoader.GetFilePathHandler = name => File.Exists(Path.Combine(dir, name + ".bytes")) ? File.ReadAllBytes(Path.Combine(dir, name + ".bytes")) : null;
        ConfigDataLoader.Load<ItemInfoConfig>();
        ConfigDataLoader.Load<ItemDaojuConfig>();
        ConfigDataLoader.Load<NameConfig>();

        var widget = UnityHost.CreatePlaceholder("pre_item_vs").AddComponent<UIItemWidget>();
        widget.InitItemWidget(new Item { TemplateID = 900100, Quality = 1, Level = 1, Count = 7 });
        Assert.Equal("初級經驗丹", widget.ItemName);
        Assert.Equal("7", widget.ItemNumber);
        Assert.Equal("icon_jingyandan01", widget.ItemIcon);

        // The currency widget takes its name from the currency's id.
        widget.InitHuobiWidget(new Item { TemplateID = 10002, Count = 300 });
        Assert.Equal("元寶", widget.ItemName);
        Assert.Equal("300", widget.ItemNumber);
    }
}
