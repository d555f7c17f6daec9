/*
 * After the base container finishes updating its items, re-lays out every UIGrid on this
 * GameObject.
 */
using UnityEngine;


public class TyItemsContainerForNGUIGrid : Ty.TyItemsContainer
{
    protected override void OnUpdateItemsFinished()
    {
        base.OnUpdateItemsFinished();

        foreach (var grid in GetComponents<UIGrid>())
        {
            grid.Reposition();
        }
    }
}
