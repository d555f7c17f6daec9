/*
 * A value type holding position, scale and rotation. GetPos adds the transform's world position in
 * World space and returns the stored position otherwise.
 */
using ixtador;
using UnityEngine;

public struct tagTransform
{
    public Vector3 vecPos;
    public Vector3 vecScale;
    public Quaternion quatRot;

    public tagTransform Get()
    {
        return this;
    }

    public tagTransform GetByTarget(Transform t)
    {
        return this;
    }

    public Vector3 GetPos(Transform t, Space relativeTo)
    {
        if (relativeTo == Space.World)
            return vecPos + t.position;
        else
            return vecPos;
    }
}
