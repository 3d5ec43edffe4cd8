// Stand-in for the visual-logic runtime's conversion helper that blocks call on a variable's value.
namespace Obvobex.Elrivik.Runtime
{
    public static class ObjectExtensions
    {
        /// <summary>The value as a T, or T's default where it is something else.</summary>
        public static T As<T>(this object value)
        {
            return value is T t ? t : default(T);
        }
    }
}
