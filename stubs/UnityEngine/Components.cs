// Stand-in for the Unity engine (not the real engine): renderers, camera, animator, particles, sound, light,
// shader keywords and meshes, keeping the state the scripts set and read; nothing is drawn or heard.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                // Bounds here are centred on the position and sized by the absolute world scale
                // alone, unlike Unity, which measures the sprite or mesh being drawn.
                return new Bounds(transform.position, new Vector3(System.Math.Abs(s.x), System.Math.Abs(s.y), System.Math.Abs(s.z)));
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Sprite : Object
    {
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }

        public string text { get; private set; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>The active camera tagged MainCamera.</summary>
        public static Camera main
        {
            // Whether the Camera component is enabled is not checked here, unlike Unity, which
            // returns only an enabled camera.
            get { return Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        float UnitsPerPixel { get { return 2 * orthographicSize / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Ray(new Vector3(c.x + (position.x - Screen.width / 2f) * UnitsPerPixel, c.y + (position.y - Screen.height / 2f) * UnitsPerPixel, c.z), Vector3.forward);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3(Screen.width / 2f + (position.x - c.x) / UnitsPerPixel, Screen.height / 2f + (position.y - c.y) / UnitsPerPixel, position.z - c.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value) { integers[name] = value; }

        public int GetInteger(string name) { int v; return integers.TryGetValue(name, out v) ? v : 0; }

        /// <summary>
        /// The value is dropped here, unlike Unity's Animator, which stores the parameter.
        /// </summary>
        public void SetBool(string name, bool value) { }
    }

    public class ParticleSystem : Component
    {
        public void Play() { }

        public void Stop() { }
    }

    public class AudioSource : Behaviour
    {
        public void Play() { }

        public void Stop() { }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Light : Behaviour
    {
    }

    public static class Shader
    {
        static readonly HashSet<string> keywords = new HashSet<string>();

        public static void EnableKeyword(string keyword) { keywords.Add(keyword); }

        public static void DisableKeyword(string keyword) { keywords.Remove(keyword); }

        public static bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }
    }

    /// <summary>Its arrays are copied in and out, as Unity's are.</summary>
    public class Mesh : Object
    {
        Vector3[] vertexArray = new Vector3[0];
        Vector3[] normalArray = new Vector3[0];

        public Vector3[] vertices { get { return (Vector3[])vertexArray.Clone(); } set { vertexArray = (Vector3[])value.Clone(); } }

        public Vector3[] normals { get { return (Vector3[])normalArray.Clone(); } set { normalArray = (Vector3[])value.Clone(); } }
    }
}
