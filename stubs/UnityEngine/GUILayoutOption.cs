// Stand-in for the engine's GUILayoutOption: a size or stretch that a layout control asks for.
namespace UnityEngine
{
    public sealed partial class GUILayoutOption
    {
        internal enum Type
        {
            FixedWidth,
            FixedHeight,
            MinWidth,
            MaxWidth,
            MinHeight,
            MaxHeight,
            StretchWidth,
            StretchHeight
        }

        internal readonly Type type;
        internal readonly float value;

        internal GUILayoutOption(Type type, float value)
        {
            this.type = type;
            this.value = value;
        }
    }
}
