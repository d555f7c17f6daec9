using UnityEngine;

// A line drawn in the world between two points (the drag line of the battle).
public static class WorldLine
{
    public static LineRenderer ShowWorldLine(Vector3 from, Vector3 to)
    {
        LineRenderer line = new GameObject("WorldLine").AddComponent<LineRenderer>();
        line.SetPosition(0, from);
        line.SetPosition(1, to);
        return line;
    }

    public static void CloseWorldLine(LineRenderer line)
    {
        if (line != null)
            Object.Destroy(line.gameObject);
    }
}
