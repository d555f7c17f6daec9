using System;
using UnityEngine;
using TyGame;

// The level-up / advance effect popup (prefabs pre_levelup, pre_levelup_01, pre_levelup_jinjie); it destroys itself after a delay and then calls back.
public class SUIToolLevelUp : SGMonoBehaviour
{
    private Action _onDestroy;

    public void ShowSUIToolLevelUp(SUIAnchorType anchor = SUIAnchorType.Center, UIWidget anchorWidget = null, float delayDestroy = 1f, Action onDestroy = null)
    {
        _onDestroy = onDestroy;
        SUIToolTip.Place(transform, anchor, anchorWidget);
        UIMusicManager.PlaySound(SUIMusicDef.SkillLevelUp);
        Destroy(gameObject, delayDestroy);
    }

    private void OnDestroy()
    {
        if (_onDestroy != null)
            _onDestroy();
        _onDestroy = null;
    }
}
