// Stand-in for the Unity engine (not the real engine): the frame loop, messages, coroutines, scenes,
// prefabs, Instantiate and Destroy. Engine itself is the stand-in's own entry: the host calls Tick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal const int DontDestroyHandle = -1;

        class Routine
        {
            public MonoBehaviour owner;
            public Coroutine handle;
            public Stack<IEnumerator> stack = new Stack<IEnumerator>();
            public object wait;
            public float until;
            public int frame;
        }

        class SceneRecord
        {
            public int handle;
            public string name;
            public int buildIndex;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Object> pendingDestroys = new List<Object>();
        static readonly List<Action> pendingScenes = new List<Action>();
        static readonly List<SceneRecord> loaded = new List<SceneRecord>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static List<MonoBehaviour> deferred;
        static int building = int.MinValue;
        static int nextHandle = 1;
        static int frame;

        /// <summary>The build list: index to scene name. Set by the host.</summary>
        public static readonly List<string> BuildScenes = new List<string>();

        /// <summary>Names of the scenes loaded now, in load order.</summary>
        public static IEnumerable<string> LoadedScenes { get { return loaded.Select(s => s.name); } }

        /// <summary>Makes a prefab: a GameObject that is an asset (no messages, not found, kept across loads).</summary>
        public static GameObject Prefab(string name)
        {
            GameObject go = new GameObject(name);
            MakeAsset(go);
            return go;
        }

        /// <summary>Destroys every scene object, forgets the scenes and pending work, and sets the clock back to 0.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.Where(x => x.transform.parent == null).ToList()) DestroyNow(g);
            objects.Clear(); behaviours.Clear(); pendingStarts.Clear(); routines.Clear();
            pendingDestroys.Clear(); pendingScenes.Clear(); loaded.Clear(); touching.Clear();
            deferred = null;
            building = int.MinValue;
            Time.time = 0;
            frame = 0;
            Input.Clear();
        }

        /// <summary>Runs one frame.</summary>
        public static void Tick()
        {
            frame++;
            Time.time += Time.deltaTime;
            while (pendingStarts.Count > 0)
            {
                MonoBehaviour b = pendingStarts[0];
                pendingStarts.RemoveAt(0);
                if (b.started || b.IsGone || !b.enabledSelf || !b.gameObject.activeInHierarchy) continue;
                b.started = true;
                Call(b, "Start");
            }
            // FixedUpdate runs once per Tick here, unlike Unity, which runs it once per fixed time
            // step, zero or more times in a frame.
            Send("FixedUpdate");
            Triggers();
            Send("Update");
            Resume(false);
            Send("LateUpdate");
            // OnGUI is sent once per Tick here, unlike Unity, which calls it once for each GUI
            // event, several times in a frame.
            Send("OnGUI");
            Resume(true);
            Input.Clear();
            foreach (Object o in pendingDestroys.ToList()) DestroyNow(o);
            pendingDestroys.Clear();
            while (pendingScenes.Count > 0)
            {
                Action a = pendingScenes[0];
                pendingScenes.RemoveAt(0);
                a();
            }
        }

        /// <summary>The scene objects active now, in creation order.</summary>
        public static IEnumerable<GameObject> ActiveObjects() { return Live(); }

        internal static IEnumerable<GameObject> Live()
        {
            return objects.Where(g => g.activeInHierarchy).ToList();
        }

        internal static void Register(GameObject go)
        {
            go.sceneHandle = building != int.MinValue ? building : (loaded.Count > 0 ? loaded[0].handle : 0);
            objects.Add(go);
        }

        internal static void MakeAsset(GameObject go)
        {
            go.isAsset = true;
            objects.Remove(go);
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>()) behaviours.Remove(b);
            foreach (Transform c in go.transform.children) MakeAsset(c.gameObject);
        }

        static bool Alive(MonoBehaviour b)
        {
            return !b.IsGone && b.enabledSelf && b.gameObject.activeInHierarchy;
        }

        // ---- messages ----

        static MethodInfo Method(Type type, string name)
        {
            MethodInfo m;
            if (methods.TryGetValue((type, name), out m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name);
            methods[(type, name)] = m;
            return m;
        }

        internal static object Invoke(MonoBehaviour b, string name, object[] args)
        {
            MethodInfo m = Method(b.GetType(), name);
            if (m == null) throw new MissingMethodException(b.GetType().Name, name);
            try
            {
                return m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        internal static void Call(MonoBehaviour b, string name, params object[] args)
        {
            if (Method(b.GetType(), name) == null) return;
            try { Invoke(b, name, args); }
            catch (Exception e) { Log(e); }
        }

        static void Log(Exception e)
        {
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour b in behaviours.ToList())
                if (b.started && Alive(b)) Call(b, message);
        }

        static void Wake(MonoBehaviour b)
        {
            if (!b.awoken)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            if (Alive(b))
            {
                Call(b, "OnEnable");
                if (!b.started) pendingStarts.Add(b);
            }
        }

        internal static void Added(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null || c.gameObject.isAsset) return;
            behaviours.Add(b);
            if (deferred != null) deferred.Add(b);
            else if (c.gameObject.activeInHierarchy) Wake(b);
        }

        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform c in go.transform.children.ToList())
                foreach (GameObject g in Tree(c.gameObject)) yield return g;
        }

        internal static void Activated(GameObject go)
        {
            if (deferred != null || !go.activeInHierarchy) return;
            foreach (GameObject g in Tree(go).ToList())
                if (g.activeInHierarchy)
                    foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) Wake(b);
        }

        internal static void Deactivating(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (GameObject g in Tree(go).Where(x => x.activeInHierarchy).ToList())
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
                {
                    routines.RemoveAll(r => r.owner == b);
                    if (b.awoken && b.enabledSelf) Call(b, "OnDisable");
                }
        }

        internal static void EnabledChanged(Behaviour c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null || !b.awoken || deferred != null || !b.gameObject.activeInHierarchy) return;
            if (b.enabledSelf) Wake(b);
            else Call(b, "OnDisable");
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            Routine r = new Routine { owner = owner, handle = new Coroutine() };
            r.stack.Push(e);
            routines.Add(r);
            Step(r);
            return r.handle;
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator e)
        {
            if (e == null) return;
            foreach (Routine r in routines.Where(x => x.owner == owner && x.stack.Contains(e)).ToList()) Finish(r);
        }

        static void Finish(Routine r)
        {
            routines.Remove(r);
            r.handle.done = true;
        }

        static void Step(Routine r)
        {
            while (true)
            {
                IEnumerator top = r.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Log(e); Finish(r); return; }
                if (!routines.Contains(r)) return;
                if (!more)
                {
                    r.stack.Pop();
                    if (r.stack.Count == 0) { Finish(r); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { r.stack.Push(nested); continue; }
                r.wait = y;
                r.frame = frame;
                WaitForSeconds w = y as WaitForSeconds;
                if (w != null) r.until = Time.time + w.seconds;
                return;
            }
        }

        static void Resume(bool endOfFrame)
        {
            foreach (Routine r in routines.ToList())
            {
                if (!routines.Contains(r)) continue;
                if (r.owner.IsGone || !r.owner.gameObject.activeInHierarchy) { Finish(r); continue; }
                bool eof = r.wait is WaitForEndOfFrame;
                if (eof != endOfFrame) continue;
                if (!eof && r.frame == frame) continue;
                if (r.wait is WaitForSeconds && Time.time < r.until - 1e-4f) continue;
                if (r.wait is Coroutine c && !c.done) continue;
                Step(r);
            }
        }

        // ---- physics events ----

        static void Triggers()
        {
            List<Collider2D> boxes = objects.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabledSelf).ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    Collider2D a = boxes[i], b = boxes[j];
                    // A pair here needs only an overlap and one trigger: no Rigidbody2D is
                    // required and the layer collision matrix is not consulted, unlike Unity,
                    // where at least one of the two needs a body.
                    if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !a.Overlaps(b)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    // Only OnTriggerEnter2D is sent here; Unity also sends OnTriggerStay2D and
                    // OnTriggerExit2D.
                    foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>().ToList())
                        if (Alive(m)) Call(m, "OnTriggerEnter2D", b);
                    foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour>().ToList())
                        if (Alive(m)) Call(m, "OnTriggerEnter2D", a);
                }
            touching.Clear();
            touching.UnionWith(now);
        }

        // ---- destroy ----

        internal static void Destroy(Object o)
        {
            if (!ReferenceEquals(o, null) && !pendingDestroys.Contains(o)) pendingDestroys.Add(o);
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            GameObject go = o as GameObject;
            if (go == null)
            {
                Component c = (Component)o;
                if (c is MonoBehaviour mb) End(mb);
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            foreach (GameObject g in Tree(go).Reverse().ToList())
            {
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList()) End(b);
                g.destroyed = true;
                objects.Remove(g);
            }
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        static void End(MonoBehaviour b)
        {
            routines.RemoveAll(r => r.owner == b);
            if (b.awoken && Alive(b)) Call(b, "OnDisable");
            if (b.awoken) Call(b, "OnDestroy");
            behaviours.Remove(b);
            b.destroyed = true;
        }

        // ---- scenes ----

        internal static void LoadScene(string name, int index, LoadSceneMode mode)
        {
            if (name == null)
            {
                if (index < 0 || index >= BuildScenes.Count) throw new ArgumentException("Scene index " + index + " is not in the build list");
                name = BuildScenes[index];
            }
            else index = BuildScenes.IndexOf(name);
            pendingScenes.Add(() =>
            {
                if (mode == LoadSceneMode.Single)
                {
                    foreach (GameObject g in objects.Where(x => x.transform.parent == null && x.sceneHandle != DontDestroyHandle).ToList())
                        DestroyNow(g);
                    loaded.Clear();
                }
                SceneRecord rec = new SceneRecord { handle = nextHandle++, name = name, buildIndex = index };
                loaded.Add(rec);
                Build(rec, mode);
            });
        }

        static void Build(SceneRecord rec, LoadSceneMode mode)
        {
            building = rec.handle;
            deferred = new List<MonoBehaviour>();
            List<MonoBehaviour> woken = deferred;
            try { SceneManager.Loaded(new Scene(rec.name), mode); }
            finally
            {
                building = int.MinValue;
                deferred = null;
            }
            foreach (MonoBehaviour b in woken)
                if (!b.IsGone && b.gameObject.activeInHierarchy && !b.awoken) Wake(b);
        }

        internal static void UnloadScene(int index)
        {
            if (!loaded.Any(s => s.buildIndex == index)) throw new ArgumentException("Scene to unload is invalid");
            pendingScenes.Add(() =>
            {
                SceneRecord rec = loaded.FirstOrDefault(s => s.buildIndex == index);
                if (rec == null) return;
                foreach (GameObject g in objects.Where(x => x.transform.parent == null && x.sceneHandle == rec.handle).ToList())
                    DestroyNow(g);
                loaded.Remove(rec);
            });
        }

        // ---- instantiate ----

        internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            int saved = building;
            if (parent != null) building = parent.root.gameObject.sceneHandle;
            else if (building == int.MinValue && loaded.Count > 0) building = loaded[0].handle;
            GameObject copy;
            try { copy = Clone(source, map); }
            finally { building = saved; }
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map.Where(p => p.Key is Component).ToList())
                CopyFields((Component)pair.Key, (Component)pair.Value, map);
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localEuler = source.transform.rotation.eulerAngles;
            if (parent != null) copy.transform.SetParent(parent, false);
            // With a parent and no position, the clone takes the source's world position here,
            // whereas Unity's Instantiate with a parent places it at the source's position
            // relative to that parent.
            copy.transform.position = position ?? source.transform.position;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (GameObject g in Tree(copy).ToList())
                foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
                {
                    behaviours.Add(b);
                    if (deferred != null) deferred.Add(b);
                }
            if (deferred == null) Activated(copy);
            return map[original];
        }

        static GameObject Clone(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, active = source.active };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.localEuler = source.transform.localEuler;
            foreach (Component c in source.components.Where(x => !(x is Transform)))
            {
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(n);
                map[c] = n;
            }
            foreach (Transform child in source.transform.children)
                Clone(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        static readonly Assembly standIn = typeof(Engine).Assembly;

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour) || t == typeof(Transform)) break;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Private fields of game scripts are skipped here even when marked
                    // SerializeField, unlike Unity's Instantiate, which copies them.
                    bool serialized = t.Assembly == standIn || f.IsPublic;
                    if (!serialized || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
            if (from is Behaviour fb) ((Behaviour)to).enabledSelf = fb.enabledSelf;
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) { Object m; return map.TryGetValue(o, out m) ? m : v; }
            if (v is UnityEvent e) return e.Copy();
            if (v is Array a)
            {
                Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            if (v is IList l && v.GetType().IsGenericType)
            {
                IList n = (IList)Activator.CreateInstance(v.GetType());
                foreach (object x in l) n.Add(CopyValue(x, map));
                return n;
            }
            // Any other reference, such as an instance of a Serializable class or a Dictionary, is
            // shared between original and clone here, whereas Unity deep-copies serializable class
            // instances and does not copy a Dictionary field at all.
            return v;
        }
    }
}
