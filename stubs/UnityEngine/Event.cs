// Stand-in for the engine's Event.
namespace UnityEngine
{
    /// <summary>
    /// The input event that the GUI controls handle. The host sets Event.current; a mouse-down
    /// inside a control's rect is a click.
    /// </summary>
    public partial class Event
    {
        public Event()
        {
        }

        public Event(Event other)
        {
            type = other.type;
            mousePosition = other.mousePosition;
            delta = other.delta;
            button = other.button;
            modifiers = other.modifiers;
            pressure = other.pressure;
            clickCount = other.clickCount;
            character = other.character;
            keyCode = other.keyCode;
            commandName = other.commandName;
        }

        private static Event currentEvent;

        /// <summary>The event being handled; the host sets it, which starts a new GUI pass for the layout.</summary>
        public static Event current
        {
            get { return currentEvent; }
            set
            {
                currentEvent = value;
                GUILayoutUtility.Reset();
            }
        }

        public EventType type { get; set; }
        public EventType rawType => type;
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public EventModifiers modifiers { get; set; }
        public float pressure { get; set; }
        public int clickCount { get; set; }
        public char character { get; set; }
        public KeyCode keyCode { get; set; }
        public string commandName { get; set; }

        public bool shift { get => Has(EventModifiers.Shift); set => Set(EventModifiers.Shift, value); }
        public bool control { get => Has(EventModifiers.Control); set => Set(EventModifiers.Control, value); }
        public bool alt { get => Has(EventModifiers.Alt); set => Set(EventModifiers.Alt, value); }
        public bool command { get => Has(EventModifiers.Command); set => Set(EventModifiers.Command, value); }
        public bool capsLock { get => Has(EventModifiers.CapsLock); set => Set(EventModifiers.CapsLock, value); }
        public bool numeric { get => Has(EventModifiers.Numeric); set => Set(EventModifiers.Numeric, value); }
        public bool functionKey => Has(EventModifiers.FunctionKey);

        public bool isKey => type == EventType.KeyDown || type == EventType.KeyUp;

        public bool isMouse => type == EventType.MouseMove || type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseDrag;

        private bool Has(EventModifiers flag)
        {
            return (modifiers & flag) != 0;
        }

        private void Set(EventModifiers flag, bool on)
        {
            modifiers = on ? modifiers | flag : modifiers & ~flag;
        }

        /// <summary>Marks the event as handled, so that no later control takes it.</summary>
        public void Use()
        {
            type = EventType.Used;
        }

        public EventType GetTypeForControl(int controlID)
        {
            return type;
        }

        /// <summary>A key-down event from a key string: modifier prefixes (&amp; alt, ^ control, % command, # shift) and the character.</summary>
        public static Event KeyboardEvent(string key)
        {
            var evt = new Event { type = EventType.KeyDown };
            var i = 0;
            for (; i < key.Length; i++)
            {
                var c = key[i];
                if (c == '&') evt.modifiers |= EventModifiers.Alt;
                else if (c == '^') evt.modifiers |= EventModifiers.Control;
                else if (c == '%') evt.modifiers |= EventModifiers.Command;
                else if (c == '#') evt.modifiers |= EventModifiers.Shift;
                else break;
            }
            if (key.Length - i == 1)
                evt.character = key[i];
            return evt;
        }

        public static int GetEventCount()
        {
            return 0;
        }

        public static bool PopEvent(Event outEvent)
        {
            return false;
        }

        /// <summary>True when the current event is a mouse-down inside the rect; the event is then used.</summary>
        internal static bool ClickIn(Rect position)
        {
            var evt = current;
            if (evt == null || evt.type != EventType.MouseDown || !GUI.enabled)
                return false;
            if (!GUI.Hits(position, evt.mousePosition))
                return false;
            evt.Use();
            return true;
        }
    }
}
