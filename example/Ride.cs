/*
 * Builds a scene with one object for each game script and plays it frame by frame from text
 * commands, printing each visible change. The constructor adds an object for every MonoBehaviour
 * subclass in the assembly of Musik and fills the scripts' public asset and component fields. It
 * then places the trigger and the player, hands the finished object list to a PlayerLoop and
 * starts it. Each frame goes through Frame, which advances the loop by 1/60 s and lets Report
 * print the differences between the snapshot kept in seen and a new Look; rotations are compared
 * once per command instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// The host's part, which the Unity player does for the game: a scene with one object for each
    /// script of src/, filled as the game's scene would be, run a frame at a time from commands.
    /// </summary>
    public class Ride
    {
        /// <summary>
        /// Seconds become frames through Frames: 0.4 s gives 24 frames and 0.1 s gives 6.
        /// </summary>
        const float FrameTime = 1f / 60;

        readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>
        /// Keyed by field type and field name, so every script field with the same type and name
        /// gets the same instance.
        /// </summary>
        readonly Dictionary<(Type, string), UnityEngine.Object> assets = new Dictionary<(Type, string), UnityEngine.Object>();
        readonly PlayerLoop loop;
        readonly TextWriter output;
        Dictionary<(GameObject, string), string> seen;

        public Ride(TextWriter output)
        {
            this.output = output;
            var scripts = typeof(Musik).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)));
            // Ordinal order by name fixes the order of the objects, and with it the order of the
            // loop's calls and of printed changes, whatever order reflection returns.
            foreach (var script in scripts.OrderBy(t => t.Name, StringComparer.Ordinal))
                AddScript(script);
            // The trigger stays at the origin with radius 5, so an active collider within 5 units
            // of (0, 0, 0) counts as inside.
            var trigger = Find(nameof(DisableOutsideRadius));
            trigger.GetComponent<SphereCollider>().radius = 5;
            trigger.transform.parent = Add("Area").transform;
            var player = Add("Player");
            player.tag = "Player";
            player.AddComponent<Collider>();
            player.transform.position = new Vector3(0, 0, 20);
            // The loop keeps its own copy of the list, so every object must be added before this
            // line.
            loop = new PlayerLoop(objects);
            // Taken before Start, so the changes that Awake, OnEnable, Main and Start make are
            // printed at 0.000.
            seen = Look();
            loop.Start();
            Report();
        }

        public GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name);

        /// <summary>tap KEY..., hold KEY... SECONDS, wait SECONDS or move NAME X Y Z.</summary>
        public void Command(string line)
        {
            var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            // Look holds no rotations, so angles are compared once the whole command has run: a
            // part that turns every frame prints one line with its final angle.
            var angles = objects.ToDictionary(o => o, o => o.transform.eulerAngles);
            try
            {
                switch (words[0])
                {
                    // A frame with the keys down, then one with none, so GetKeyDown fires in the
                    // first and GetKeyUp in the second.
                    case "tap" when words.Length > 1:
                        var tapped = Keys(words.Skip(1));
                        Frame(tapped);
                        Frame();
                        break;
                    // The last word is the seconds and the words before it are keys: "hold i k
                    // 0.1" holds both for 6 frames, then adds one release frame.
                    case "hold" when words.Length > 2:
                        var held = Keys(words.Skip(1).SkipLast(1));
                        for (int frames = Frames(words.Last()); frames > 0; frames--)
                            Frame(held);
                        Frame();
                        break;
                    case "wait" when words.Length == 2:
                        for (int frames = Frames(words[1]); frames > 0; frames--)
                            Frame();
                        break;
                    case "move" when words.Length == 5:
                        var moved = Find(words[1]) ?? throw new ArgumentException("no object named " + words[1]);
                        moved.transform.position = new Vector3(Number(words[2]), Number(words[3]), Number(words[4]));
                        Frame();
                        break;
                    default:
                        output.WriteLine("unknown command: " + line);
                        return;
                }
            }
            catch (ArgumentException unknown)
            {
                // Keys, Frames, Number and Find all run before any frame or move, so a bad word
                // prints its message and leaves the scene and the clock as they were.
                output.WriteLine(unknown.Message);
                return;
            }
            foreach (var turned in objects.Where(o => !o.transform.eulerAngles.Equals(angles[o])))
                Say(turned, "angle " + turned.transform.eulerAngles);
        }

        GameObject Add(string name)
        {
            var gameObject = new GameObject(name);
            objects.Add(gameObject);
            return gameObject;
        }

        /// <summary>
        /// The Renderer, Light and Rigidbody come before the script, so its shortcuts find them and
        /// Look reports them.
        /// </summary>
        void AddScript(Type script)
        {
            var gameObject = Add(script.Name);
            gameObject.AddComponent<Renderer>();
            gameObject.AddComponent<UnityEngine.Light>();
            gameObject.AddComponent<Rigidbody>();
            var behaviour = gameObject.AddComponent(script);
            foreach (var field in script.GetFields())
            {
                var value = Fill(field.FieldType, field.Name);
                if (value)
                    field.SetValue(behaviour, value);
            }
        }

        /// <summary>What a scene puts in a script's field: shared art by name, or a component on an object of its own.</summary>
        UnityEngine.Object Fill(Type type, string name)
        {
            // The first field of a type and name creates the asset and names it after that field,
            // so asset names equal field names.
            if (type == typeof(Material) || type == typeof(AudioClip))
            {
                if (!assets.TryGetValue((type, name), out var asset))
                {
                    assets[(type, name)] = asset = (UnityEngine.Object)Activator.CreateInstance(type);
                    asset.name = name;
                }
                return asset;
            }
            // Each such field gets a new object named after the field; if two scripts share a
            // field name, Find returns the first of the two.
            if (type == typeof(Camera) || type == typeof(AudioSource) || type == typeof(Skybox) || type == typeof(ParticleSystem))
                return Add(name).AddComponent(type);
            return null;
        }

        static KeyCode[] Keys(IEnumerable<string> names) => names.Select(Input.KeyCodeOf).ToArray();

        static float Number(string word) =>
            float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float number)
                ? number : throw new ArgumentException("not a number: " + word);

        /// <summary>
        /// Rounded to whole frames: 1.98 s is 118.8 frames, run as 119. Math.Round sends halves to
        /// the even neighbour.
        /// </summary>
        static int Frames(string seconds) => (int)Math.Round(Number(seconds) / FrameTime);

        void Frame(params KeyCode[] held)
        {
            loop.Frame(FrameTime, held);
            Report();
        }

        /// <summary>
        /// Look's keys depend only on which components exist, and those stay fixed after
        /// construction, so every key is found in seen.
        /// </summary>
        void Report()
        {
            var look = Look();
            foreach (var change in look.Where(l => seen[l.Key] != l.Value))
                Say(change.Key.Item1, change.Value);
            seen = look;
        }

        void Say(GameObject gameObject, string what) =>
            output.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000} {1}: {2}", Time.time, gameObject.name, what));

        /// <summary>What a viewer sees of each object, by object and part.</summary>
        Dictionary<(GameObject, string), string> Look()
        {
            var look = new Dictionary<(GameObject, string), string>();
            foreach (var o in objects)
            {
                look[(o, "active")] = o.active ? "switched on" : "switched off";
                if (o.GetComponent<Renderer>() is var renderer && renderer)
                    look[(o, "material")] = "material " + (renderer.material ? renderer.material.name : "none");
                if (o.GetComponent<UnityEngine.Light>() is var light && light)
                {
                    look[(o, "colour")] = "light colour " + light.color;
                    look[(o, "intensity")] = string.Format(CultureInfo.InvariantCulture, "light intensity {0}", light.intensity);
                }
                if (o.GetComponent<Skybox>() is var skybox && skybox)
                    look[(o, "skybox")] = skybox.enabled ? "skybox enabled" : "skybox disabled";
                if (o.GetComponent<AudioSource>() is var audio && audio)
                    look[(o, "sound")] = audio.isPlaying ? "sound playing " + (audio.clip ? audio.clip.name : "") : "sound stopped";
                if (o.GetComponent<ParticleSystem>() is var particles && particles)
                    look[(o, "particles")] = particles.isPlaying ? "particles playing" : "particles stopped";
                if (o.GetComponent<Rigidbody>() is var body && body)
                    look[(o, "velocity")] = "velocity " + body.velocity;
                if (o.GetComponent<SphereCollider>() is var sphere && sphere)
                    look[(o, "radius")] = string.Format(CultureInfo.InvariantCulture, "trigger radius {0}", sphere.radius);
            }
            return look;
        }
    }
}
