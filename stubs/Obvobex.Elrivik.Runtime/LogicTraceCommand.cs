// Stand-in for the visual-logic runtime's trace commands; the blocks name their Exit and Error
// triggers after them.
namespace Obvobex.Elrivik.Runtime
{
    public enum LogicTraceCommand
    {
        Exit,
        Error
    }
}
