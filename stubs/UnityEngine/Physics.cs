// Stand-in for the Unity engine (not the real engine): box colliders and ray casts, as axis-aligned boxes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger;

        internal virtual Bounds Box { get { return new Bounds(transform.position, Vector3.zero); } }

        internal bool Overlaps(Collider2D other)
        {
            Bounds a = Box, b = other.Box;
            return a.min.x < b.max.x && b.min.x < a.max.x && a.min.y < b.max.y && b.min.y < a.max.y;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        /// <summary>
        /// The box is axis-aligned and ignores the transform's rotation, unlike Unity's
        /// BoxCollider2D, which turns with the object.
        /// </summary>
        internal override Bounds Box
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position, new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), 0));
            }
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;

        internal virtual Bounds Box { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;

        /// <summary>
        /// The box is axis-aligned: center and size are scaled but never rotated, unlike Unity,
        /// whose BoxCollider follows the object's rotation.
        /// </summary>
        internal override Bounds Box
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Bounds(transform.position + Vector3.Scale(s, center),
                    new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)));
            }
        }
    }

    public struct RaycastHit
    {
        public Collider collider;

        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;

        public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
    }

    static class Slab
    {
        /// <summary>Entry distance of the ray into the box along the given axes, or null when it misses.</summary>
        public static float? Enter(Vector3 origin, Vector3 dir, Bounds box, int axes)
        {
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] o = { origin.x, origin.y, origin.z }, d = { dir.x, dir.y, dir.z };
            float[] lo = { box.min.x, box.min.y, box.min.z }, hi = { box.max.x, box.max.y, box.max.z };
            for (int i = 0; i < axes; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return null;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            if (near > far || far < 0) return null;
            return Math.Max(near, 0);
        }

        public static IEnumerable<T> Candidates<T>() where T : Component
        {
            return Engine.Live().Where(g => g.layer != 2).SelectMany(g => g.components.OfType<T>());
        }
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity)
        {
            Vector3 dir = direction.normalized;
            RaycastHit2D best = new RaycastHit2D();
            float bestDistance = float.PositiveInfinity;
            foreach (Collider2D c in Slab.Candidates<Collider2D>().Where(c => c.enabledSelf))
            {
                float? t = Slab.Enter(origin, dir, c.Box, 2);
                if (t == null || t.Value > distance || t.Value >= bestDistance) continue;
                bestDistance = t.Value;
                best = new RaycastHit2D { collider = c };
            }
            return best;
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray.origin, ray.direction, out hit); }

        public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit hit; return Raycast(origin, direction, out hit); }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
        {
            Vector3 dir = direction.normalized;
            hit = new RaycastHit();
            float bestDistance = float.PositiveInfinity;
            foreach (Collider c in Slab.Candidates<Collider>().Where(c => c.enabled))
            {
                Bounds box = c.Box;
                bool inside = origin.x >= box.min.x && origin.x <= box.max.x && origin.y >= box.min.y && origin.y <= box.max.y
                    && origin.z >= box.min.z && origin.z <= box.max.z;
                float? t = inside ? null : Slab.Enter(origin, dir, box, 3);
                if (t == null || t.Value >= bestDistance) continue;
                bestDistance = t.Value;
                hit = new RaycastHit { collider = c };
            }
            return hit.collider != null;
        }
    }
}
