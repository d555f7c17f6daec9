using System.Collections.Generic;
using UnityEngine;

// The camera that draws big-skill actors above the dimmed scene: highlighted actors move to the HighLight layer.
public static class HighLightCamera
{
    private static readonly Dictionary<GameObject, int> m_actors = new Dictionary<GameObject, int>();

    public static void AddHighLightActor(GameObject actor)
    {
        if (actor == null || m_actors.ContainsKey(actor)) return;
        m_actors[actor] = actor.layer;
        actor.layer = MWLayers.HighLight;
    }

    public static void RemoveHighLightActor(GameObject actor)
    {
        int layer;
        if (actor == null || !m_actors.TryGetValue(actor, out layer)) return;
        m_actors.Remove(actor);
        actor.layer = layer;
    }
}
