// A plain stand-in for the Unity engine, written from the calls of the scripts in src/: the
// objects of a scene, their components and the behaviours' coroutines. It is not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// True for any non-null reference, unlike Unity, which also gives false for a destroyed
        /// object.
        /// </summary>
        public static implicit operator bool(Object exists) => (object)exists != null;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool isActive = true;
        internal bool awake;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        internal IEnumerable<MonoBehaviour> behaviours => components.OfType<MonoBehaviour>().ToList();

        /// <summary>An object that becomes active once the scene has started sends OnEnable.</summary>
        public bool active
        {
            get => isActive;
            set
            {
                // Deactivating sends no OnDisable here, unlike Unity, which calls it on the
                // object's enabled behaviours.
                bool enabling = value && !isActive;
                isActive = value;
                if (enabling && awake)
                    foreach (var behaviour in behaviours.Where(b => b.enabled))
                        behaviour.Send("OnEnable");
            }
        }

        public Component AddComponent(Type type)
        {
            foreach (var required in type.GetCustomAttributes<RequireComponent>(true))
                if (!components.Any(c => required.type.IsInstanceOfType(c)))
                    AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (var child in transform.children.ToList())
                child.gameObject.SetActiveRecursively(state);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public bool active
        {
            get => gameObject.active;
            set => gameObject.active = value;
        }

        public Renderer renderer => GetComponent<Renderer>();

        public Light light => GetComponent<Light>();

        public Camera camera => GetComponent<Camera>();

        public Rigidbody rigidbody => GetComponent<Rigidbody>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// Stored as set and never tied to the parent, unlike Unity, where a child's position
        /// follows its parent's moves.
        /// </summary>
        public Vector3 position { get; set; }

        public Vector3 eulerAngles { get; set; }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// Adds the angles onto the stored Euler angles without wrapping, unlike Unity, whose
        /// eulerAngles read back within 0 to 360.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>The routine runs at once up to its first yield.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            if (coroutine.Resume())
                coroutines.Add(coroutine);
            return coroutine;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        /// <summary>The behaviour's routines stop where they wait and never resume.</summary>
        public void StopAllCoroutines() => coroutines.Clear();

        internal void ResumeDueCoroutines()
        {
            foreach (var coroutine in coroutines.Where(c => c.due).ToList())
                if (!coroutine.Resume())
                    coroutines.Remove(coroutine);
        }

        /// <summary>Calls the message method of that name, whatever its access, if the script has one.</summary>
        internal void Send(string message, params object[] arguments)
        {
            var types = arguments.Select(a => a.GetType()).ToArray();
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            GetType().GetMethod(message, flags, null, types, null)?.Invoke(this, arguments);
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>A running routine: it resumes in the first frame at least its wait after the yield.</summary>
    public class Coroutine : YieldInstruction
    {
        readonly IEnumerator routine;
        double resumeAt;
        int yieldedIn;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal bool due => Time.frameCount > yieldedIn && Time.timeAsDouble + 1e-6 >= resumeAt;

        internal bool Resume()
        {
            if (!routine.MoveNext())
                return false;
            resumeAt = Time.timeAsDouble + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
            yieldedIn = Time.frameCount;
            return true;
        }
    }
}
