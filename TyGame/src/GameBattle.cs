/*
 * Static battle helpers: a cached handle to the main camera, a test of whether a screen position
 * lies within the screen rectangle, and horizontal distance measures between two positions.
 */
using UnityEngine;

class GameBattle
{
    //自己封装下摄像机
    static Camera m_WorldCamera;
    static public Camera WorldCamera
    {
        get
        {
            // Camera.main is fetched again whenever the cached reference is null, which in Unity
            // also covers a camera destroyed along with its scene.
            if (m_WorldCamera == null)
            {
                m_WorldCamera = Camera.main;
            }

            return m_WorldCamera;
        }
    }

    //检查模型是否在摄像机里看见,暂时根据屏幕定位的，
    static public bool CheckPawnCanSee(Actor actor)
    {
        // Projects the actor's pivot into screen pixels, and then only x and y are tested.
        Vector3 pos = WorldCamera.WorldToScreenPoint(actor.transform.position);

        return IsPosInScreenReally(pos);  
    }

    static public bool IsPosInScreenReally(Vector3 Pos)
    {
        // Edges count as inside: x runs from 0 to Screen.width and y from 0 to Screen.height, both
        // inclusive, and z is ignored.
        if (Pos.x <= Screen.width && Pos.x >= 0 && Pos.y >= 0 && Pos.y <= Screen.height)
        {
            return true;
        }
        else
        {
            return false;

        }  
    }
    static public bool IsPosInScreen(Vector3 Pos)
    {
        if (Pos.x <= Screen.width && Pos.x >= 0 && Pos.y >= 0 && Pos.y <= Screen.height)
        {
            return true;
        }
        else
        {
            return false;

        }
    }

    static public float GetPawnDistance(Vector3 PosSrc, Vector3 PosDes)
    {
        float f1 = PosSrc.x - PosDes.x;
        float f2 = PosSrc.z - PosDes.z;

        // Only x and z are used, and the squared z difference is scaled by 0.7. For dx = 3, dz = 0
        // the result is 3; for dx = 0, dz = 10 it is sqrt(70), about 8.37.
        return (float)System.Math.Sqrt(f1 * f1 + f2 * f2 * 0.7);
    }

    static public float GetPawnDistanceNoZ(Vector3 PosSrc, Vector3 PosDes)
    {
        float f1 = PosSrc.x - PosDes.x;
        float f2 = PosSrc.z - PosDes.z;

        // Equals the absolute x difference; y and z play no part.
        return (float)System.Math.Sqrt(f1 * f1 );
    }
     
}
