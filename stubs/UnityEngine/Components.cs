// Stand-in for the Unity engine: meshes, renderers, colliders, bodies, sound and sprites.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PrimitiveType
    {
        Cube
    }

    public class Mesh
    {
        public Vector3[] vertices { get; set; }
        public Color[] colors { get; set; }

        /// <summary>
        /// A unit cube: four vertices on each of its six faces.
        /// </summary>
        internal static Mesh Cube()
        {
            List<Vector3> vertices = new List<Vector3>();
            for (int axis = 0; axis < 3; axis++)
            {
                for (int face = 0; face < 2; face++)
                {
                    for (int corner = 0; corner < 4; corner++)
                    {
                        float[] v = new float[3];
                        v[axis] = face - 0.5f;
                        v[(axis + 1) % 3] = (corner & 1) - 0.5f;
                        v[(axis + 2) % 3] = (corner >> 1) - 0.5f;
                        vertices.Add(new Vector3(v[0], v[1], v[2]));
                    }
                }
            }
            return new Mesh { vertices = vertices.ToArray() };
        }
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class Material : Object
    {
    }

    public class MeshRenderer : Component
    {
        public Material material { get; set; }
    }

    public class Collider : Component
    {
    }

    public class BoxCollider : Collider
    {
    }

    /// <summary>
    /// Falls under gravity; see Engine.
    /// </summary>
    public class Rigidbody : Component
    {
        internal Vector3 velocity;
    }

    public class Collision
    {
        public GameObject gameObject { get; internal set; }
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("[sound] " + name);
        }
    }

    public class Sprite : Object
    {
    }
}
