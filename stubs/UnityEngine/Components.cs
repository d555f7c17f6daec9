// Stand-in for the Unity engine: physics, navigation, animation and particle components as plain state holders.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform => collider?.transform;
        public Rigidbody rigidbody => collider?.GetComponent<Rigidbody>();
    }

    public static class Physics
    {
        public const int DefaultRaycastLayers = -5, AllLayers = -1, IgnoreRaycastLayer = 4;
        /// <summary>
        /// Always false in this stub, as is the Ray overload without a hit below, while Unity casts
        /// against real colliders.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 dir, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) => false;
        public static bool Raycast(Vector3 origin, Vector3 dir, out RaycastHit hit, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) => Raycast(new Ray(origin, dir), out hit, dist, mask);
        public static bool Raycast(Ray ray, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) => false;
        // Only flat ground: a MeshCollider stands for a level ground (missing art) at its object's height.
        public static bool Raycast(Ray ray, out RaycastHit hit, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers)
        {
            hit = default;
            foreach (MeshCollider c in Object.FindObjectsOfType(typeof(MeshCollider)))
            {
                // Every MeshCollider acts as an endless level plane, so a ray with no vertical
                // part never hits and the normal is always up.
                float t = ray.direction.y == 0 ? -1 : (c.transform.position.y - ray.origin.y) / ray.direction.y;
                if (!c.enabled || (mask & (1 << c.gameObject.layer)) == 0 || t < 0 || t > dist || (hit.collider != null && t >= hit.distance)) continue;
                hit = new RaycastHit { point = ray.GetPoint(t), normal = Vector3.up, distance = t, collider = c };
            }
            return hit.collider != null;
        }
        /// <summary>
        /// Gives no hits ever, and both SphereCast overloads always miss, while Unity casts for
        /// real.
        /// </summary>
        public static RaycastHit[] RaycastAll(Ray ray, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) => new RaycastHit[0];
        public static bool SphereCast(Vector3 origin, float radius, Vector3 dir, out RaycastHit hit, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) { hit = default; return false; }
        public static bool SphereCast(Ray ray, float radius, out RaycastHit hit, float dist = Mathf.Infinity, int mask = DefaultRaycastLayers) { hit = default; return false; }
        public static void IgnoreLayerCollision(int a, int b, bool ignore = true) { }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }
    public class BoxCollider : Collider { public Vector3 center, size = Vector3.one; }
    public class SphereCollider : Collider { public Vector3 center; public float radius = 0.5f; }
    public class CapsuleCollider : Collider { public Vector3 center; public float radius = 0.5f, height = 2; public int direction = 1; }
    public class MeshCollider : Collider { }
    public class ControllerColliderHit { public CharacterController controller; public Collider collider; public Vector3 point, normal; }

    public class CharacterController : Collider
    {
        public Vector3 center;
        public float radius = 0.5f, height = 2, slopeLimit = 45, stepOffset = 0.3f;
        public bool isGrounded { get; private set; } = true;
        public Vector3 velocity { get; private set; }
        /// <summary>
        /// Applies the whole motion with no collision, returns None and leaves isGrounded true,
        /// unlike Unity's Move.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.None;
        }
        /// <summary>
        /// Unity ignores the y part of speed and adds gravity, while this moves along all three
        /// axes and always returns true.
        /// </summary>
        public bool SimpleMove(Vector3 speed) { Move(speed * Time.deltaTime); return true; }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public float mass = 1, drag, angularDrag = 0.05f;
        public bool isKinematic, useGravity = true;
        public void AddForce(Vector3 f) { }
        public void MovePosition(Vector3 p) => transform.position = p;
    }

    public enum NavMeshPathStatus { PathComplete, PathPartial, PathInvalid }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f, angularSpeed = 120, acceleration = 8, stoppingDistance, radius = 0.5f, height = 2, baseOffset;
        public bool updatePosition = true, updateRotation = true, autoBraking = true;
        public Vector3 destination { get; set; }
        public bool hasPath { get; private set; }
        public bool pathPending => false;
        public NavMeshPathStatus pathStatus => NavMeshPathStatus.PathComplete;
        public float remainingDistance { get; private set; }
        public Vector3 velocity { get; private set; }
        public bool isStopped { get; set; }
        internal override bool Ticks => true;
        public bool SetDestination(Vector3 p)
        {
            destination = p; hasPath = true; isStopped = false;
            remainingDistance = Vector3.Distance(transform.position, p);
            return true;
        }
        public void Stop() => isStopped = true;
        public void Resume() => isStopped = false;
        public void ResetPath() { hasPath = false; remainingDistance = 0; velocity = Vector3.zero; }
        public bool Warp(Vector3 p) { transform.position = p; ResetPath(); return true; }
        /// <summary>
        /// Moves in a straight line toward the destination with no navmesh or acceleration, unlike
        /// Unity's agent.
        /// </summary>
        internal override void Tick(float dt)
        {
            if (!hasPath || isStopped) { velocity = Vector3.zero; return; }
            Vector3 pos = transform.position, d = destination - pos;
            // the agent stops stoppingDistance short of the destination
            Vector3 next = Vector3.MoveTowards(pos, destination, Math.Max(0, Math.Min(speed * dt, d.magnitude - stoppingDistance)));
            velocity = dt > 0 ? (next - pos) / dt : Vector3.zero;
            if (updateRotation && new Vector3(d.x, 0, d.z).sqrMagnitude > 1e-6f) transform.rotation = Quaternion.LookRotation(new Vector3(d.x, 0, d.z));
            if (updatePosition) transform.position = next;
            remainingDistance = Vector3.Distance(next, destination);
            if (remainingDistance <= stoppingDistance + 1e-4f) { remainingDistance = 0; hasPath = false; velocity = Vector3.zero; }
        }
    }

    public class AnimationClip : Object
    {
        public float length = 1, frameRate = 30;
        public WrapMode wrapMode;
    }

    public class AnimationState
    {
        public string name;
        public float length = 1, speed = 1, weight = 1, time;
        public bool enabled;
        public WrapMode wrapMode;
        public AnimationClip clip;
        public float normalizedTime { get => length > 0 ? time / length : 1; set => time = value * length; }
    }

    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationClip clip;
        public WrapMode wrapMode;
        public bool playAutomatically = true;
        internal override bool Ticks => true;
        public AnimationState this[string n]
        {
            get
            {
                if (n == null) return null;
                // Any non-null name creates a state here, so this never gives null for one, while
                // Unity gives null for an unknown clip.
                if (!states.TryGetValue(n, out var s)) states[n] = s = new AnimationState { name = n };
                return s;
            }
        }
        public bool isPlaying { get { foreach (var s in states.Values) if (s.enabled) return true; return false; } }
        public bool IsPlaying(string n) => states.TryGetValue(n, out var s) && s.enabled;
        public bool Play() => clip != null && Play(clip.name);
        public bool Play(string n) => Play(n, PlayMode.StopSameLayer);
        /// <summary>
        /// Returns true even for a name with no clip, where Unity returns false.
        /// </summary>
        public bool Play(string n, PlayMode m)
        {
            Stop();
            var s = this[n]; s.enabled = true; s.time = 0;
            return true;
        }
        public void CrossFade(string n) => Play(n);
        public void CrossFade(string n, float fade) => Play(n);
        public void CrossFade(string n, float fade, PlayMode m) => Play(n, m);
        public void Stop() { foreach (var s in states.Values) { s.enabled = false; s.time = 0; } }
        public void Stop(string n) { if (states.TryGetValue(n, out var s)) { s.enabled = false; s.time = 0; } }
        public void Sample() { }
        public void Rewind() { foreach (var s in states.Values) s.time = 0; }
        public AnimationClip GetClip(string n) => states.TryGetValue(n, out var s) && s.clip != null ? s.clip
            : n != null && (object)go != null && go.isPlaceholder ? (this[n].clip = new AnimationClip { name = n }) : null; // a model's missing clips are blank art
        public void AddClip(AnimationClip c, string n) => this[n].clip = c;
        public int GetClipCount() => states.Count;
        public IEnumerator GetEnumerator() => new List<AnimationState>(states.Values).GetEnumerator();
        internal override void Tick(float dt)
        {
            foreach (var s in states.Values)
            {
                if (!s.enabled) continue;
                s.time += dt * s.speed;
                var w = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
                if (s.time >= s.length && (w == WrapMode.Once || w == WrapMode.Default)) { s.enabled = false; s.time = 0; }
            }
        }
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public bool loop { get; internal set; }
        public int nameHash => name?.GetHashCode() ?? 0;
        public bool IsName(string n) => name == n;
    }

    public class Animator : Behaviour
    {
        string state;
        float time;
        public float speed = 1;
        public bool applyRootMotion;
        readonly Dictionary<string, object> pars = new Dictionary<string, object>();
        internal override bool Ticks => true;
        public void Play(string s, int layer = -1, float normalizedTime = 0) { state = s; time = normalizedTime; }
        public void CrossFade(string s, float d, int layer = -1, float t = 0) => Play(s, layer, t);
        public void Update(float dt) => time += dt * speed;
        internal override void Tick(float dt) => Update(dt);
        /// <summary>
        /// Length is always 1 and Update adds seconds straight to normalizedTime, so at speed 1 it
        /// reads 0.5 after half a second, while Unity divides by the clip's length.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => new AnimatorStateInfo { name = state, normalizedTime = time, length = 1 };
        /// <summary>
        /// Parameters are only stored, so no transition ever fires as it would in Unity's state
        /// machine.
        /// </summary>
        public void SetTrigger(string n) => pars[n] = true;
        public void SetBool(string n, bool v) => pars[n] = v;
        public void SetFloat(string n, float v) => pars[n] = v;
        public void SetInteger(string n, int v) => pars[n] = v;
        public bool GetBool(string n) => pars.TryGetValue(n, out var v) && v is bool b && b;
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission = true, loop = true, playOnAwake = true;
        public float duration = 5, time, playbackSpeed = 1;
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public bool isStopped => !isPlaying && !isPaused;
        /// <summary>
        /// Always 0, and Emit and Clear do nothing, while Unity tracks real particles.
        /// </summary>
        public int particleCount => 0;
        public void Play() => Play(true);
        public void Play(bool withChildren) { isPlaying = true; isPaused = false; }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { isPlaying = false; isPaused = false; time = 0; }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { isPaused = true; isPlaying = false; }
        public void Clear() => Clear(true);
        public void Clear(bool withChildren) { }
        public void Simulate(float t) => Simulate(t, true, true);
        public void Simulate(float t, bool withChildren) => Simulate(t, withChildren, true);
        public void Simulate(float t, bool withChildren, bool restart) { time = restart ? t : time + t; isPaused = true; isPlaying = false; }
        public void Emit(int count) { }
    }

    public class ParticleEmitter : Component
    {
        public bool emit = true, enabled = true;
        public int particleCount => 0;
        public void Emit() { }
        public void Emit(int count) { }
        public void ClearParticles() { }
    }
}
