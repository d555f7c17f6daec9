/*
 * Moves a CharacterController along waypoint routes or toward a Pawn target, turning it by yaw
 * only, in the coroutine DoMoveTo. Every MoveTo overload and FollowPawn stops the running DoMoveTo
 * by name before starting a new one, so at most one move is active; RotateTo does the same for
 * DoRotateTo. A request first walks its route point by point, if it has one, then chases its
 * target, if it has one, and finally reports through its OnReachDest callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("M/My Character Controller")]
[RequireComponent(typeof(CharacterController))]
public class MyCharacterController : MonoBehaviour
{
    public CharacterController m_controller;

    /// <summary>
    /// The route constructor leaves m_target null and the target constructor leaves m_route null,
    /// which is how DoMoveTo picks the phase to run.
    /// </summary>
    private class MoveToParams
    {
        public Vector3[] m_route;
        public Pawn m_target;
        public float m_distance;
        public OnReachDest m_callback;
        public bool m_followTarget;

        public MoveToParams(Vector3[] route, OnReachDest callback)
        {
            m_route = route;
            m_callback = callback;
            m_followTarget = false;
        }

        public MoveToParams(Pawn target, float distance, bool follow, OnReachDest callback)
        {
            m_target = target;
            m_distance = distance;
            m_callback = callback;
            m_followTarget = follow;
        }
    }

    public delegate void OnReachDest(bool success);

	
    private Vector3 m_velocity;
    public float m_walkSpeed = 2.0f;
    public float m_runSpeed = 4.0f;
    public float m_rotSpeed = 1000;

    void Awake ( ) 
    {
        m_controller = GetComponent(typeof(CharacterController)) as CharacterController;

    }

    void Start ( ) 
    {

    }


    void Update ( ) 
    {

    }

    /// <summary>
    /// Written only by DoMoveTo: zero when stopped, blocked or in range, otherwise the flat
    /// direction times m_runSpeed.
    /// </summary>
    public Vector3 Velocity 
    { 
        get { return m_velocity; }
        set { m_velocity = value; }
    }

    IEnumerator DoMoveTo(MoveToParams param)
    {
        // Waits one frame before moving. A non-null route must hold at least one point, since
        // route[0] is read before any length check.
        yield return 0;

        //前进
        Vector3[] route = param.m_route;
        int routeIndex = 0;
        Vector3 org = transform.rotation.eulerAngles;
        float currentYaw = org.y;
        
        float collideTimer = 0;

        while (route != null)
        {
            Vector3 pos = route[routeIndex];

            Vector3 moveDir = pos - transform.position;
            moveDir.y = 0;
            float dis = moveDir.magnitude;
            moveDir = moveDir.normalized;

            //转身
            if (dis > 0.00001f)
            {
                float yaw = Quaternion.LookRotation(moveDir).eulerAngles.y;
                // Turns at most m_rotSpeed degrees per second toward the travel direction, so at
                // 1000 a half turn takes about 0.18 s.
                currentYaw = Mathf.MoveTowardsAngle(currentYaw, yaw, m_rotSpeed * Time.deltaTime);

                if (Mathf.Abs(yaw - currentYaw) < 0.1f)
                {
                    transform.rotation = Quaternion.Euler(0.0f, yaw, 0.0f);
                }

                transform.rotation = Quaternion.Euler(0.0f, currentYaw, 0.0f);
            }

            //这里偷点机，不然判断不到
            if (dis < m_runSpeed * Time.deltaTime)
            {
                // When the waypoint is closer than one frame of running (4 × 0.02 s = 0.08 units
                // at defaults), the controller covers exactly the remaining distance and advances
                // to the next point instead of overshooting it.
                moveDir = moveDir * dis;
                // The large downward component makes Move press the controller onto the ground,
                // because the route is followed only in the horizontal plane.
                moveDir.y -= 150;
                m_controller.Move(moveDir);
    
                m_velocity = Vector3.zero;
        
                if (routeIndex == route.Length - 1)
                    break;
                else
                    routeIndex++;
            }
            else
            {
                m_velocity = moveDir  * m_runSpeed;
                moveDir = m_velocity * Time.deltaTime;
                moveDir.y -= 150;
                CollisionFlags coli = m_controller.Move(moveDir);

                // Side contact must last more than 0.5 s in a row before the route is abandoned,
                // and any unblocked frame resets the timer. Abandoning still falls through to the
                // target phase and the callback, which receives true.
                if ((coli & CollisionFlags.Sides) == CollisionFlags.Sides)
                {
                    collideTimer += Time.deltaTime;

                    if (collideTimer > 0.5f)
                    {
                        m_velocity = Vector3.zero;
                        break;
                    }
                }
                else
                {
                    collideTimer = 0;
                }
            }
            
            yield return 0;
        }

        // Ends when the Pawn is destroyed or comes within m_distance plus one frame's step. With
        // m_followTarget it never ends by itself: it keeps holding range and turning toward the
        // target until StopMove or a new move.
        if (param.m_target != null)
        {
            while (true)
            {
                if (param.m_target == null)
                {
                    m_velocity = Vector3.zero;
                    break;
                }

                Vector3 moveDir = param.m_target.transform.position - transform.position;
                moveDir.y = 0;
                float dis = moveDir.magnitude;
                moveDir = moveDir.normalized;

            
                //转身
                if (dis > 0.00001f)
                {
                    float yaw = Quaternion.LookRotation(moveDir).eulerAngles.y;
                    currentYaw = Mathf.MoveTowardsAngle(currentYaw, yaw, m_rotSpeed * Time.deltaTime);

                    if (Mathf.Abs(yaw - currentYaw) < 0.1f)
                    {
                        transform.rotation = Quaternion.Euler(0.0f, yaw, 0.0f);
                    }

                    transform.rotation = Quaternion.Euler(0.0f, currentYaw, 0.0f);
                }

                //这里偷点机，不然判断不到
                if (dis < m_runSpeed * Time.deltaTime + param.m_distance)
                {
                    m_velocity = Vector3.zero;

                    if (!param.m_followTarget)
                        break;
                }
                else
                {
                    m_velocity = moveDir * m_runSpeed;
                    moveDir = m_velocity * Time.deltaTime;
                    moveDir.y -= 150;
                    m_controller.Move(moveDir);
                }

                yield return 0;
            }
        }
        
        // Reached only when the coroutine finishes; StopMove or a new move stops it first, and the
        // earlier callback is then never invoked.
        if (param.m_callback != null)
            param.m_callback(true);
    }

    public void StopMove()
    {
        // Stopping by name works because every move is started with the string overload of
        // StartCoroutine.
        StopCoroutine("DoMoveTo");
    }

    public void MoveTo(Vector3[] route, OnReachDest callback)
    {
        StopCoroutine("DoMoveTo");
        StartCoroutine("DoMoveTo", new MoveToParams(route, callback));
    }

    public void MoveTo(Vector3 pos, OnReachDest callback)
    {
        MoveTo(new Vector3[] {pos}, callback);
    }

    public void MoveTo(Pawn target, float distance, OnReachDest callback)
    {
        StopCoroutine("DoMoveTo");
        StartCoroutine("DoMoveTo", new MoveToParams(target, distance, false, callback));
    }

    public void FollowPawn(Pawn target, float distance)
    {
        StopCoroutine("DoMoveTo");
        StartCoroutine("DoMoveTo", new MoveToParams(target, distance, true, null));
    }


    public IEnumerator DoRotateTo(Vector3 dir)
    {
       
        float yaw = Quaternion.LookRotation(dir).eulerAngles.y;
        float currentYaw = transform.rotation.eulerAngles.y;
        //转身
        while (true)
        {
            // MoveTowardsAngle and DeltaAngle both take the shortest way around, so turning from
            // 350° to 10° spins 20°, not 340°.
            currentYaw = Mathf.MoveTowardsAngle(currentYaw, yaw, m_rotSpeed * Time.smoothDeltaTime);

            if (Mathf.Abs(Mathf.DeltaAngle(currentYaw, yaw)) < 0.1f)
            {
                transform.rotation = Quaternion.Euler(0.0f, yaw, 0.0f);
                yield break;
            }

            transform.rotation = Quaternion.Euler(0.0f, currentYaw, 0.0f);

            yield return 0;
        }
                
    }

    //转身到指定方向
    public void RotateTo(Vector3 dir)
    {
        // Flattened so that only yaw changes, and normalized before DoRotateTo receives it.
        dir.y = 0;
        StopCoroutine("DoRotateTo");
        StartCoroutine("DoRotateTo", dir.normalized);
    }

    //可能会是一个角色的传送
    public void ForceMoveTo(Vector3 pos)
    {
        // Teleports, then starts a one-point move to the same spot, which cancels any running move
        // along with its callback and ends with zero velocity.
        transform.position = pos;
        MoveTo(pos, null);
    }



    public void ModelAttach()
    {
        Animation animation = GetComponentInChildren<Animation>();
        // The model's own controller sizes the root one and is then disabled, so only the root's
        // collider takes part in movement.
        CharacterController model_cc = animation.gameObject.GetComponent<CharacterController>();
        //假模型
        m_controller.radius = model_cc.radius;
        m_controller.height = model_cc.height;
        m_controller.center = model_cc.center;

        if ((gameObject.layer == MWLayers.NPC))
        {
            // NPCs get double height and double centre height; a model height of 1.8 with centre y
            // 0.9 becomes 3.6 and 1.8.
            m_controller.height *= 2;
            Vector3 center = model_cc.center; 
            center.y = center.y * 2;
            m_controller.center = center;
        }

        model_cc.enabled = false;
    }
}
