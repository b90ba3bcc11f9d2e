// A plain stand-in for the Unity engine, written from the calls of the scripts in src/: the
// components they reach. Nothing is rendered or heard; each holds its state so that it can be read.
using System;

namespace UnityEngine
{
    public class Material : Object
    {
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }

    public class Light : Behaviour
    {
        public float intensity { get; set; } = 1;

        public Color color { get; set; } = Color.white;
    }

    public class Camera : Behaviour
    {
    }

    public class Skybox : Behaviour
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
    }

    public class Collider : Component
    {
    }

    public class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
    }

    /// <summary>AddComponent adds the component that a script requires when its object lacks it.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type type;

        public RequireComponent(Type type)
        {
            this.type = type;
        }
    }
}
