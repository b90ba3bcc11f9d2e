// A plain stand-in for the Unity engine, written from the calls of the scripts in src/: the
// engine's loop over one scene, which the host program drives a frame at a time.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class PlayerLoop
    {
        readonly List<GameObject> objects;
        readonly HashSet<(SphereCollider trigger, Collider other)> inside = new HashSet<(SphereCollider, Collider)>();

        /// <summary>A new scene of these objects, its clock and keys at zero.</summary>
        public PlayerLoop(IEnumerable<GameObject> objects)
        {
            this.objects = objects.ToList();
            Time.timeAsDouble = 0;
            Time.frameCount = 0;
            Time.deltaTime = 0;
            Input.NextFrame(new KeyCode[0]);
            Input.NextFrame(new KeyCode[0]);
        }

        IEnumerable<MonoBehaviour> Running => objects.Where(o => o.active).SelectMany(o => o.behaviours).Where(b => b.enabled);

        /// <summary>Awake to every behaviour, OnEnable to those of active objects, then Main and Start.</summary>
        public void Start()
        {
            foreach (var behaviour in objects.SelectMany(o => o.behaviours))
                behaviour.Send("Awake");
            foreach (var behaviour in Running.ToList())
                behaviour.Send("OnEnable");
            foreach (var gameObject in objects)
                gameObject.awake = true;
            foreach (var behaviour in Running.ToList())
            {
                behaviour.Send("Main");
                behaviour.Send("Start");
            }
        }

        /// <summary>One frame with these keys held: triggers, Update, then the coroutines that are due.</summary>
        public void Frame(float deltaTime, IEnumerable<KeyCode> held)
        {
            Time.deltaTime = deltaTime;
            Time.timeAsDouble += deltaTime;
            Time.frameCount++;
            Input.NextFrame(held);
            Triggers();
            foreach (var behaviour in Running.ToList())
                behaviour.Send("Update");
            foreach (var behaviour in objects.SelectMany(o => o.behaviours))
                behaviour.ResumeDueCoroutines();
        }

        /// <summary>OnTriggerEnter and OnTriggerExit as another active collider comes within or leaves a sphere.</summary>
        void Triggers()
        {
            var active = objects.Where(o => o.active).ToList();
            foreach (var trigger in active.Select(o => o.GetComponent<SphereCollider>()).Where(c => c).ToList())
                foreach (var other in active.Where(o => o != trigger.gameObject).Select(o => o.GetComponent<Collider>()).Where(c => c))
                {
                    bool within = Vector3.Distance(trigger.transform.position, other.transform.position) <= trigger.radius;
                    if (within ? !inside.Add((trigger, other)) : !inside.Remove((trigger, other)))
                        continue;
                    foreach (var behaviour in trigger.gameObject.behaviours)
                        behaviour.Send(within ? "OnTriggerEnter" : "OnTriggerExit", other);
                }
        }
    }
}
