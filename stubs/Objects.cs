// Stand-in for the Unity engine (UnityEngine): objects, components, transforms and coroutines.
// Plain code written from the game's calls; Engine.cs runs them frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj) { Engine.destroyed.Add(obj); }

        internal virtual Object Clone() { return (Object)MemberwiseClone(); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The copy keeps the original's name, where Unity appends (Clone); only a GameObject
            // can be passed here, though Unity also copies a component.
            GameObject copy = ((GameObject)original).Copy(null);
            copy.transform.position = position;
            copy.transform.localRotation = rotation;
            return copy;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            Component[] found = Engine.Live().Where(type.IsInstanceOfType).ToArray();
            Array result = Array.CreateInstance(type, found.Length);
            Array.Copy(found, result, found.Length);
            return (Object[])result;
        }
    }

    public enum PrimitiveType { Cube, Quad }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool live = true;
        public string tag = "Untagged";
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>().mesh.uv = new Vector2[type == PrimitiveType.Quad ? 4 : 24];
            go.AddComponent<Renderer>();
            return go;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // A tag that was never defined just finds nothing here; Unity throws for a tag missing
            // from its tag list.
            return Engine.objects.Where(g => g.tag == tag).ToArray();
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public Component AddComponent(string className)
        {
            // The game's scripts, as in Unity, are built into Assembly-CSharp.
            return Add((Component)Activator.CreateInstance(Type.GetType(className + ", Assembly-CSharp", true)));
        }

        public T AddComponent<T>() where T : Component, new() { return (T)Add(new T()); }

        public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

        public T GetComponentInChildren<T>() where T : Component
        {
            return GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
        }

        Component Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        // A copy with its children and its components' field values, live in the scene.
        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name) { tag = tag };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            copy.transform.localRotation = transform.localRotation;
            foreach (Component c in components.Where(c => c != transform))
                copy.Add(c.Clone());
            foreach (Transform child in transform.children)
                child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool started;

        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal override Component Clone()
        {
            Component c = (Component)base.Clone();
            c.started = false;
            return c;
        }
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = this, routine = routine };
            c.Resume();
            return c;
        }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int frame;
        internal float due;

        // Runs to the next yield, then waits for the next frame or for its WaitForSeconds.
        internal void Resume()
        {
            Engine.coroutines.Remove(this);
            if (!routine.MoveNext())
                return;
            // Any yielded value other than WaitForSeconds, a started Coroutine included, waits one
            // frame here; Unity waits for a yielded Coroutine to finish.
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            frame = Engine.frame + 1;
            due = Time.time + (wait == null ? 0 : wait.seconds);
            Engine.coroutines.Add(this);
        }
    }

    public sealed class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion localRotation = new Quaternion(0, 0, 0, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
        }

        public Vector3 position
        {
            // Only the parent's position is added here, and its rotation and scale are ignored;
            // Unity's world position applies all three.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }
}
