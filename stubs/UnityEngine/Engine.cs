// Stand-in for the Unity player loop: the frame, deferred destroys and scene loads, gravity and collisions.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        const float Gravity = 9.81f;

        internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject>();
        static readonly HashSet<(Rigidbody, Collider)> touching = new HashSet<(Rigidbody, Collider)>();

        /// <summary>
        /// A new run: no objects, the prefs read again from their file, the build's scenes by index,
        /// and the first one (index 0 when not named) loaded.
        /// </summary>
        public static void Reset(string firstScene = null, params (string name, Action build)[] scenes)
        {
            GameObject.all.Clear();
            destroyed.Clear();
            touching.Clear();
            PlayerPrefs.Reload();
            Time.frame = 0;
            SceneManager.scenes = scenes;
            SceneManager.pending = -1;
            if (scenes.Length > 0)
            {
                SceneManager.Load(firstScene == null ? 0 : SceneManager.IndexOf(firstScene));
            }
        }

        /// <summary>
        /// Start once for new scripts, the click, Update with the tap, physics, then destroys and the
        /// scene load. Scripts run on active objects only.
        /// </summary>
        public static void Frame(bool tap = false, Action click = null)
        {
            foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
            {
                if (!script.started && script.gameObject.activeInHierarchy)
                {
                    script.started = true;
                    Send(script, "Start");
                }
            }
            if (click != null)
            {
                Run(click);
            }
            Input.tap = tap;
            foreach (MonoBehaviour script in Object.FindObjectsOfType<MonoBehaviour>())
            {
                if (script.started && script.gameObject.activeInHierarchy)
                {
                    Send(script, "Update");
                }
            }
            Input.tap = false;
            Physics();
            Time.frame++;
            foreach (GameObject gameObject in destroyed)
            {
                gameObject.Remove();
            }
            destroyed.Clear();
            if (SceneManager.pending >= 0)
            {
                SceneManager.Load(SceneManager.pending);
            }
        }

        /// <summary>
        /// Bodies fall; OnCollisionEnter goes to both objects in the first frame that a body's box
        /// overlaps a collider's box.
        /// </summary>
        static void Physics()
        {
            Collider[] colliders = Object.FindObjectsOfType<Collider>();
            foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody>())
            {
                body.velocity = body.velocity + Vector3.down * (Gravity * Time.deltaTime);
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
                foreach (Collider collider in colliders)
                {
                    if (collider.gameObject == body.gameObject)
                    {
                        continue;
                    }
                    if (!Overlap(body.transform, collider.transform))
                    {
                        touching.Remove((body, collider));
                    }
                    else if (touching.Add((body, collider)))
                    {
                        Collide(body.gameObject, collider.gameObject);
                        Collide(collider.gameObject, body.gameObject);
                    }
                }
            }
        }

        static bool Overlap(Transform a, Transform b)
        {
            Vector3 distance = a.position - b.position;
            return Math.Abs(distance.x) * 2 < a.localScale.x + b.localScale.x
                && Math.Abs(distance.y) * 2 < a.localScale.y + b.localScale.y
                && Math.Abs(distance.z) * 2 < a.localScale.z + b.localScale.z;
        }

        static void Collide(GameObject gameObject, GameObject other)
        {
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component is MonoBehaviour script)
                {
                    Send(script, "OnCollisionEnter", new Collision { gameObject = other });
                }
            }
        }

        /// <summary>
        /// Calls a script's method by name, as Unity does, even when it is private.
        /// </summary>
        static void Send(MonoBehaviour script, string method, params object[] args)
        {
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                Run(() => info.Invoke(script, args));
            }
        }

        /// <summary>
        /// A script's exception is printed and the frame goes on.
        /// </summary>
        static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Exception shown = e is TargetInvocationException ? e.InnerException : e;
                Console.WriteLine("[error] {0}: {1}", shown.GetType().Name, shown.Message);
            }
        }
    }
}
