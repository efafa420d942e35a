/*
 * Holds a mesh's vertex and normal arrays for editing, and Update writes the edited arrays back to
 * the mesh.
 */
using UnityEngine;

namespace UnityStandardAssets.Water
{
    public class MeshContainer
    {
        public Mesh mesh;
        public Vector3[] vertices;
        public Vector3[] normals;

        public MeshContainer(Mesh m)
        {
            mesh = m;
            // Mesh.vertices returns a copy, so edits here reach the mesh only through Update.
            vertices = m.vertices;
            normals = m.normals;
        }

        public void Update()
        {
            mesh.vertices = vertices;
            mesh.normals = normals;
        }
    }
}
