// Stand-in for the engine's Input: the state that the host sets (keys and mouse buttons held or
// pressed this frame, axes, mouse position, touches, sensors), read by the engine's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public sealed partial class Input
    {
        public static IMECompositionMode imeCompositionMode { get; set; }

        private static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
        private static readonly HashSet<string> buttonsHeld = new HashSet<string>();
        private static readonly HashSet<string> buttonsDown = new HashSet<string>();
        private static readonly HashSet<string> buttonsUp = new HashSet<string>();
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        private static readonly Dictionary<string, KeyCode> keyNames = MakeKeyNames();

        /// <summary>
        /// The engine's key names: the KeyCode member name split at word and digit boundaries,
        /// lowercased, joined with spaces (LeftShift is "left shift", Mouse2 is "mouse 2").
        /// </summary>
        private static Dictionary<string, KeyCode> MakeKeyNames()
        {
            var names = new Dictionary<string, KeyCode>();
            foreach (KeyCode key in Enum.GetValues(typeof(KeyCode)))
            {
                foreach (var member in Enum.GetNames(typeof(KeyCode)).Where(n => (KeyCode)Enum.Parse(typeof(KeyCode), n) == key))
                    names[KeyName(member)] = key;
            }
            return names;
        }

        internal static string KeyName(string member)
        {
            // Names built this way can differ from Unity's: Alpha1 gives "alpha 1" here, where
            // Unity's name is "1", and LeftControl gives "left control", where Unity's is "left
            // ctrl". A name that differs can only be looked up in this form.
            var words = Regex.Matches(member, "[A-Z]+(?![a-z])|[A-Z]?[a-z]+|[0-9]+").Cast<Match>().Select(m => m.Value.ToLowerInvariant());
            return string.Join(" ", words);
        }

        private static KeyCode KeyOf(string name)
        {
            if (name != null && keyNames.TryGetValue(name, out var key))
                return key;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        /// <summary>Host: a key held (from not held it is also pressed this frame) or released (released this frame).</summary>
        public static void SetKey(KeyCode key, bool isHeld)
        {
            if (isHeld)
            {
                if (held.Add(key))
                    down.Add(key);
            }
            else if (held.Remove(key))
            {
                up.Add(key);
            }
        }

        /// <summary>Host: a key held and pressed this frame.</summary>
        public static void PressKey(KeyCode key)
        {
            held.Add(key);
            down.Add(key);
        }

        /// <summary>Host: a virtual button (by its name) held or released.</summary>
        public static void SetButton(string buttonName, bool isHeld)
        {
            if (isHeld)
            {
                if (buttonsHeld.Add(buttonName))
                    buttonsDown.Add(buttonName);
            }
            else if (buttonsHeld.Remove(buttonName))
            {
                buttonsUp.Add(buttonName);
            }
        }

        /// <summary>Host: the value of a named axis.</summary>
        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        /// <summary>Host: a new frame; nothing is pressed or released in it yet.</summary>
        public static void NextFrame()
        {
            down.Clear();
            up.Clear();
            buttonsDown.Clear();
            buttonsUp.Clear();
        }

        /// <summary>Host: forgets every key, button and axis.</summary>
        public static void Reset()
        {
            held.Clear();
            NextFrame();
            buttonsHeld.Clear();
            axes.Clear();
            mousePosition = Vector3.zero;
            mouseScrollDelta = Vector2.zero;
        }

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKey(string name) => held.Contains(KeyOf(name));
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyDown(string name) => down.Contains(KeyOf(name));
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetKeyUp(string name) => up.Contains(KeyOf(name));

        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);

        /// <summary>
        /// A button never set gives false here, unlike Unity, which throws for a button not set up
        /// in the input settings.
        /// </summary>
        public static bool GetButton(string buttonName) => buttonsHeld.Contains(buttonName);
        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
        public static bool GetButtonUp(string buttonName) => buttonsUp.Contains(buttonName);

        public static float GetAxis(string axisName)
        {
            // An axis never set, or a null name, gives 0 here, unlike Unity, which throws for an
            // axis not set up in the input settings.
            return axisName != null && axes.TryGetValue(axisName, out var value) ? value : 0f;
        }

        public static float GetAxisRaw(string axisName)
        {
            // Returns the same value as GetAxis, because nothing is smoothed here; Unity smooths
            // GetAxis but not GetAxisRaw.
            return GetAxis(axisName);
        }

        public static void ResetInputAxes()
        {
            held.Clear();
            NextFrame();
            buttonsHeld.Clear();
            axes.Clear();
        }

        public static bool anyKey => held.Count > 0 || buttonsHeld.Count > 0;
        public static bool anyKeyDown => down.Count > 0 || buttonsDown.Count > 0;

        public static Vector3 mousePosition { get; set; }
        public static Vector2 mouseScrollDelta { get; set; }
        public static bool mousePresent { get; set; }
        public static string inputString { get; set; } = "";
        public static string compositionString { get; set; } = "";
        public static Vector2 compositionCursorPos { get; set; }
        public static bool imeIsSelected { get; set; }
        public static bool multiTouchEnabled { get; set; }
        public static bool simulateMouseWithTouches { get; set; }
        public static bool compensateSensors { get; set; }
        public static DeviceOrientation deviceOrientation { get; set; }

        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static Vector3 acceleration { get; set; }
        public static AccelerationEvent[] accelerationEvents { get; set; } = new AccelerationEvent[0];
        public static int accelerationEventCount => accelerationEvents.Length;

        public static AccelerationEvent GetAccelerationEvent(int index)
        {
            return accelerationEvents[index];
        }

        public static string[] GetJoystickNames()
        {
            return new string[0];
        }

        public static Compass compass { get; } = new Compass();
        public static Gyroscope gyro { get; } = new Gyroscope();
        public static LocationService location { get; } = new LocationService();
    }
}
