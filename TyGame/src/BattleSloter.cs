/*
 * Keeps a battle slot's marker state in plain flags: the marker's name and position come from its
 * BattleSlot, showing toggles the object itself, and the can-stand, stand-on, particle and drag
 * flags are only recorded.
 */
using UnityEngine;

// The scene marker of one battle slot: shows the slot, the "can stand" effect and the drag-over highlight.
public class BattleSloter : MonoBehaviour
{
    public BattleSlot OwnerSlot;
    public bool Showing;
    public bool CanStandOnShowing;
    public bool StandOn;
    public bool ParticleShowing;
    public bool DragOver;

    public void InitSloter(BattleSlot slot)
    {
        OwnerSlot = slot;
        // ColIndex 2 and RoadIndex 0 give the name BattleSlot_2_0.
        name = "BattleSlot_" + slot.ColIndex + "_" + slot.RoadIndex;
        SetPosition();
    }

    public void SetPosition()
    {
        // Without a slot the position stays as it is; call again whenever the slot's Position
        // changes.
        if (OwnerSlot != null)
            transform.position = OwnerSlot.Position;
    }

    public void ShowSloter(bool show)
    {
        Showing = show;
        // Hiding deactivates the whole object, its children and scripts included.
        gameObject.SetActive(show);
    }

    public void ShowCanStandOnTx(bool show)
    {
        CanStandOnShowing = show;
    }

    public void CheckStandOnTx(bool canStandOn)
    {
        StandOn = canStandOn;
    }

    public void ShowSloterParicle(bool show)
    {
        ParticleShowing = show;
    }

    public void BeDragOver()
    {
        // Dragging over or out also switches the particle flag, so a later ShowSloterParicle call
        // overrides what the drag set.
        DragOver = true;
        ShowSloterParicle(true);
    }

    public void BeDragOut()
    {
        DragOver = false;
        ShowSloterParicle(false);
    }
}
