/*
 * Returns the global 2D gravity each time the gravity variable is read. The handler is bound by
 * the method name given as a string in the attribute.
 */
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: gravity

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("gravity", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return gravity (Vector2) property of Physics2D")]
    public class Physics2DgravityGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "gravityOut_onGetValue")] public Variable gravity;

        public void gravityOut_onGetValue(VariableEventArgs args)
        {
            // The Vector2 is boxed, so readers must unbox it as Vector2.
            args.variableValue = UnityEngine.Physics2D.gravity;
        }
    }
}
