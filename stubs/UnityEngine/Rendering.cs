// Stand-in for the Unity engine: cameras, renderers, materials and textures as plain state holders (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        internal static readonly List<Camera> cams = new List<Camera>();
        public float fieldOfView = 60, nearClipPlane = 0.3f, farClipPlane = 1000, orthographicSize = 5, depth;
        public bool orthographic;
        public int cullingMask = -1;
        public Color backgroundColor = Color.black;
        public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        public Rect rect = new Rect(0, 0, 1, 1);
        public RenderTexture targetTexture;
        public Camera() { cams.Add(this); }
        public float aspect => (float)Screen.width / Screen.height;
        public float pixelWidth => Screen.width * rect.width;
        public float pixelHeight => Screen.height * rect.height;
        public Rect pixelRect => new Rect(rect.x * Screen.width, rect.y * Screen.height, pixelWidth, pixelHeight);
        public static Camera[] allCameras => cams.FindAll(c => c.Alive).ToArray();
        /// <summary>
        /// Unity's Camera.current is the camera rendering at that moment and null otherwise; here
        /// it is always the same as main.
        /// </summary>
        public static Camera current => main;
        bool Alive => !destroyed && (object)go != null && !go.isAsset && isActiveAndEnabled;
        public static Camera main
        {
            get
            {
                cams.RemoveAll(c => c.destroyed);
                // With no alive camera tagged "MainCamera" this falls back to any alive camera,
                // and with none at all it creates a new tagged camera, where Unity's Camera.main
                // returns null in both cases.
                var m = cams.Find(c => c.Alive && c.tag == "MainCamera") ?? cams.Find(c => c.Alive);
                if (m != null) return m;
                var g = new GameObject("Main Camera") { tag = "MainCamera" };
                return g.AddComponent<Camera>();
            }
        }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * Math.Max(l.z, 1e-5f);
            return new Vector3(0.5f + l.x / (2 * h * aspect), 0.5f + l.y / (2 * h), l.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * v.z;
            var l = new Vector3((v.x - 0.5f) * 2 * h * aspect, (v.y - 0.5f) * 2 * h, v.z);
            return transform.position + transform.rotation * l;
        }
        public Vector3 ViewportToScreenPoint(Vector3 v) => new Vector3(pixelRect.x + v.x * pixelWidth, pixelRect.y + v.y * pixelHeight, v.z);
        public Vector3 ScreenToViewportPoint(Vector3 s) => new Vector3((s.x - pixelRect.x) / pixelWidth, (s.y - pixelRect.y) / pixelHeight, s.z);
        public Vector3 WorldToScreenPoint(Vector3 p) => ViewportToScreenPoint(WorldToViewportPoint(p));
        public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(ScreenToViewportPoint(s));
        public Ray ViewportPointToRay(Vector3 v)
        {
            Vector3 a = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane)), b = ViewportToWorldPoint(new Vector3(v.x, v.y, farClipPlane));
            return new Ray(a, b - a);
        }
        public Ray ScreenPointToRay(Vector3 s) => ViewportPointToRay(ScreenToViewportPoint(s));
        public void Render() { }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Every name gives a new Shader, never null, unlike Unity, which returns null for an
        /// unknown shader.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
        public int renderQueue = 2000;
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> props = new Dictionary<string, object>();
        public Shader shader;
        public int renderQueue = 2000;
        public Material(Shader s) { shader = s; name = s?.name ?? ""; }
        public Material(Material m) { shader = m.shader; renderQueue = m.renderQueue; name = m.name; foreach (var kv in m.props) props[kv.Key] = kv.Value; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        /// <summary>
        /// Only names set through this stub count, not the properties the shader declares as in
        /// Unity.
        /// </summary>
        public bool HasProperty(string n) => props.ContainsKey(n);
        public Color GetColor(string n) => props.TryGetValue(n, out var v) && v is Color c ? c : Color.white;
        public void SetColor(string n, Color c) => props[n] = c;
        public float GetFloat(string n) => props.TryGetValue(n, out var v) && v is float f ? f : 0;
        public void SetFloat(string n, float f) => props[n] = f;
        public Texture GetTexture(string n) => props.TryGetValue(n, out var v) ? v as Texture : null;
        public void SetTexture(string n, Texture t) => props[n] = t;
        public void SetVector(string n, Vector4 v) => props[n] = v;
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode;
        public TextureWrapMode wrapMode;
        public int anisoLevel;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
        public bool LoadImage(byte[] data)
        {
            // Only the header is read here, for width and height; no pixels are kept, and data
            // that fails this header check, JPEG included, returns false where Unity loads JPEG
            // too.
            if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != (byte)'P') return false;
            width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
            height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            return true;
        }
        public Color GetPixel(int x, int y) => Color.white;
        public void SetPixel(int x, int y, Color c) { }
        public void Apply() { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
    }

    public class Font : Object
    {
        public Material material;
        public bool dynamic = true;
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        [NonSerialized] Material mat;
        public bool enabled = true, isVisible = true;
        public Material sharedMaterial;
        public int sortingOrder;
        public Material material { get => mat ??= sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null); set => mat = value; }
        public Material[] materials { get => new[] { material }; set => mat = value?.Length > 0 ? value[0] : null; }
        public Material[] sharedMaterials { get => sharedMaterial == null ? new Material[0] : new[] { sharedMaterial }; set => sharedMaterial = value?.Length > 0 ? value[0] : null; }
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class ParticleRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        public bool useWorldSpace = true;
        public Color startColor = Color.white, endColor = Color.white;
        public float startWidth = 1, endWidth = 1;
        public List<Vector3> positions = new List<Vector3>();
        public void SetColors(Color a, Color b) { startColor = a; endColor = b; }
        public void SetWidth(float a, float b) { startWidth = a; endWidth = b; }
        public void SetVertexCount(int n) { while (positions.Count < n) positions.Add(Vector3.zero); if (positions.Count > n) positions.RemoveRange(n, positions.Count - n); }
        public void SetPosition(int i, Vector3 p) { if (i >= positions.Count) SetVertexCount(i + 1); positions[i] = p; }
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static void Label(Rect r, string text) { }
        public static void DrawTexture(Rect r, Texture t) { }
        public static bool Button(Rect r, string text) => false;
    }
}
