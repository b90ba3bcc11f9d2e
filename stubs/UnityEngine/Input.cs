// A plain stand-in for the Unity engine, written from the calls of the scripts in src/: the keys
// and the clock of the frame that the engine's loop is running.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Space, F1, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12
    }

    /// <summary>Held in this frame, went down in this frame, came up in this frame.</summary>
    public static class Input
    {
        static HashSet<KeyCode> held = new HashSet<KeyCode>();
        static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();

        internal static void NextFrame(IEnumerable<KeyCode> keys)
        {
            heldBefore = held;
            held = new HashSet<KeyCode>(keys);
        }

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !heldBefore.Contains(key);

        public static bool GetKeyUp(KeyCode key) => heldBefore.Contains(key) && !held.Contains(key);

        public static bool GetKey(string name) => GetKey(KeyCodeOf(name));

        public static bool GetKeyUp(string name) => GetKeyUp(KeyCodeOf(name));

        /// <summary>The key of an input name: "a" to "z", "0" to "9", "space", "f1" to "f12".</summary>
        public static KeyCode KeyCodeOf(string name)
        {
            string code = name.Length == 1 && char.IsDigit(name[0]) ? "Alpha" + name : name;
            if (name == "" || !char.IsLetterOrDigit(name[0]) || name != name.ToLowerInvariant()
                || !Enum.TryParse(code, true, out KeyCode key))
                throw new ArgumentException("Input Key named: " + name + " is unknown");
            return key;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static double timeAsDouble { get; internal set; }

        public static float time => (float)timeAsDouble;

        public static int frameCount { get; internal set; }
    }
}
