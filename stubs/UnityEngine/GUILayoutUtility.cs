// Stand-in for the engine's GUILayoutUtility.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// A plain layout that stacks the layout controls of each group (vertically, or side by side in
    /// a horizontal group) and gives each its rect.
    /// </summary>
    public partial class GUILayoutUtility
    {
        /// <summary>A layout group: its rect in the current GUI group's coordinates and how much of it is used.</summary>
        internal sealed class LayoutGroup
        {
            public Rect rect;
            public bool horizontal;
            public bool area;
            public bool scrollView;
            public float usedWidth;
            public float usedHeight;

            public float AvailableWidth => horizontal ? rect.width - usedWidth : rect.width;
            public float AvailableHeight => horizontal ? rect.height : rect.height - usedHeight;

            public Rect Place(float width, float height)
            {
                var placed = horizontal
                    ? new Rect(rect.x + usedWidth, rect.y, width, height)
                    : new Rect(rect.x, rect.y + usedHeight, width, height);
                Advance(width, height);
                return placed;
            }

            public void Advance(float width, float height)
            {
                if (horizontal)
                {
                    usedWidth += width;
                    usedHeight = Math.Max(usedHeight, height);
                }
                else
                {
                    usedHeight += height;
                    usedWidth = Math.Max(usedWidth, width);
                }
            }
        }

        private static readonly Stack<LayoutGroup> layoutGroups = new Stack<LayoutGroup>();
        private static LayoutGroup root = new LayoutGroup();
        private static Rect lastRect;

        /// <summary>The innermost open layout group, else the screen.</summary>
        internal static LayoutGroup Current
        {
            get
            {
                if (layoutGroups.Count > 0)
                    return layoutGroups.Peek();
                root.rect = new Rect(0f, 0f, Screen.width, Screen.height);
                return root;
            }
        }

        /// <summary>Starts a new GUI pass: the top-level layout begins again at the top left.</summary>
        internal static void Reset()
        {
            root = new LayoutGroup();
            lastRect = default;
        }

        internal static void Push(LayoutGroup group)
        {
            layoutGroups.Push(group);
        }

        internal static LayoutGroup Pop()
        {
            return layoutGroups.Count > 0 ? layoutGroups.Pop() : null;
        }

        /// <summary>Opens a horizontal or vertical group at the current position, over the space left.</summary>
        internal static void BeginLayoutGroup(bool horizontal, GUILayoutOption[] options)
        {
            var parent = Current;
            var size = Size(parent.AvailableWidth, parent.AvailableHeight, options);
            var origin = parent.Place(0f, 0f);
            Push(new LayoutGroup { rect = new Rect(origin.x, origin.y, size.x, size.y), horizontal = horizontal });
        }

        /// <summary>Closes a horizontal or vertical group; its parent moves past the space it used.</summary>
        internal static void EndLayoutGroup()
        {
            var group = Pop();
            if (group == null)
                return;
            lastRect = new Rect(group.rect.x, group.rect.y, group.usedWidth, group.usedHeight);
            Current.Advance(group.usedWidth, group.usedHeight);
        }

        /// <summary>The size of a control that would take width by height, with the options applied.</summary>
        private static Vector2 Size(float width, float height, GUILayoutOption[] options)
        {
            if (options == null)
                return new Vector2(width, height);
            var group = Current;
            foreach (var option in options)
            {
                if (option == null)
                    continue;
                switch (option.type)
                {
                    case GUILayoutOption.Type.FixedWidth: width = option.value; break;
                    case GUILayoutOption.Type.FixedHeight: height = option.value; break;
                    case GUILayoutOption.Type.MinWidth: width = Math.Max(width, option.value); break;
                    case GUILayoutOption.Type.MaxWidth: width = Math.Min(width, option.value); break;
                    case GUILayoutOption.Type.MinHeight: height = Math.Max(height, option.value); break;
                    case GUILayoutOption.Type.MaxHeight: height = Math.Min(height, option.value); break;
                    case GUILayoutOption.Type.StretchWidth: if (option.value != 0f) width = group.AvailableWidth; break;
                    case GUILayoutOption.Type.StretchHeight: if (option.value != 0f) height = group.AvailableHeight; break;
                }
            }
            return new Vector2(width, height);
        }

        /// <summary>
        /// Reserves a rect for a control of the given size: the style's fixed size where it has one;
        /// in a vertical group a control takes the group's width.
        /// </summary>
        internal static Rect Reserve(float width, float height, GUIStyle style, GUILayoutOption[] options)
        {
            var group = Current;
            if (style != null && style.fixedWidth > 0f)
                width = style.fixedWidth;
            else if (!group.horizontal)
                width = Math.Max(width, group.AvailableWidth);
            if (style != null && style.fixedHeight > 0f)
                height = style.fixedHeight;
            var size = Size(width, height, options);
            lastRect = group.Place(size.x, size.y);
            return lastRect;
        }

        public static Rect GetRect(float width, float height)
        {
            return GetRect(width, height, null, null);
        }

        public static Rect GetRect(float width, float height, GUILayoutOption[] options)
        {
            return GetRect(width, height, null, options);
        }

        public static Rect GetRect(float width, float height, GUIStyle style)
        {
            return GetRect(width, height, style, null);
        }

        public static Rect GetRect(float width, float height, GUIStyle style, GUILayoutOption[] options)
        {
            var size = Size(width, height, options);
            lastRect = Current.Place(size.x, size.y);
            return lastRect;
        }

        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight)
        {
            return GetRect(minWidth, maxWidth, minHeight, maxHeight, null, null);
        }

        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUILayoutOption[] options)
        {
            return GetRect(minWidth, maxWidth, minHeight, maxHeight, null, options);
        }

        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style)
        {
            return GetRect(minWidth, maxWidth, minHeight, maxHeight, style, null);
        }

        public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight, GUIStyle style, GUILayoutOption[] options)
        {
            var group = Current;
            var width = Math.Min(Math.Max(group.AvailableWidth, minWidth), maxWidth);
            var size = Size(width, minHeight, options);
            lastRect = group.Place(size.x, size.y);
            return lastRect;
        }

        public static Rect GetRect(GUIContent content, GUIStyle style)
        {
            return GetRect(content, style, null);
        }

        public static Rect GetRect(GUIContent content, GUIStyle style, GUILayoutOption[] options)
        {
            var size = style != null ? style.CalcSize(content) : Vector2.zero;
            return Reserve(size.x, size.y, style, options);
        }

        public static Rect GetAspectRect(float aspect)
        {
            return GetAspectRect(aspect, null, null);
        }

        public static Rect GetAspectRect(float aspect, GUILayoutOption[] options)
        {
            return GetAspectRect(aspect, null, options);
        }

        public static Rect GetAspectRect(float aspect, GUIStyle style)
        {
            return GetAspectRect(aspect, style, null);
        }

        /// <summary>A rect as wide as the group leaves, and as high as that width over the aspect.</summary>
        public static Rect GetAspectRect(float aspect, GUIStyle style, GUILayoutOption[] options)
        {
            var group = Current;
            var size = Size(group.AvailableWidth, 0f, options);
            lastRect = group.Place(size.x, aspect != 0f ? size.x / aspect : 0f);
            return lastRect;
        }

        public static Rect GetLastRect()
        {
            return lastRect;
        }

        /// <summary>Opens a vertical layout group by name; EndGroup closes it.</summary>
        public static void BeginGroup(string GroupName)
        {
            BeginLayoutGroup(false, null);
        }

        public static void EndGroup(string groupName)
        {
            EndLayoutGroup();
        }
    }
}
