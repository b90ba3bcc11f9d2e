using System.Globalization;
using System.IO;
using Example;
using UnityEngine;
using Xunit;

// The stand-in's Input and Time are static: one ride at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A new ride for each test, played through the example's commands, with what it printed.</summary>
    public abstract class RideTest
    {
        readonly StringWriter log = new StringWriter();
        protected readonly Ride ride;

        protected RideTest()
        {
            ride = new Ride(log);
        }

        protected string Log => log.ToString();

        protected void Play(params string[] commands)
        {
            foreach (var command in commands)
                ride.Command(command);
        }

        protected void Frames(int count) => ride.Command(string.Format(CultureInfo.InvariantCulture, "wait {0}", count / 60.0));

        protected string Material(string name) => ride.Find(name).GetComponent<Renderer>().material?.name;

        protected T Script<T>() where T : Component => ride.Find(typeof(T).Name).GetComponent<T>();

        /// <summary>The object shows no change for a second.</summary>
        protected void AssertSteady(string name) => AssertSteady(1, name);

        /// <summary>The objects show no change for that many seconds.</summary>
        protected void AssertSteady(double seconds, params string[] names)
        {
            int before = Log.Length;
            Play(string.Format(CultureInfo.InvariantCulture, "wait {0}", seconds));
            Assert.All(names, name => Assert.DoesNotContain(" " + name + ": ", Log.Substring(before)));
        }
    }
}
