/*
 * Reports Physics2D.velocityIterations whenever the velocityIterations variable is read. The
 * handler is bound by its method name given as a string in the attribute.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: velocityIterations

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("velocityIterations", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    [VisualLogicBlockDescriptionAttribute("Return velocityIterations (Int32) property of Physics2D")]
    public class Physics2DvelocityIterationsGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "velocityIterationsOut_onGetValue")] public Variable velocityIterations;

        public void velocityIterationsOut_onGetValue(VariableEventArgs args)
        {
            // Read at request time, not cached, so it follows changes made by the Set block.
            args.variableValue = UnityEngine.Physics2D.velocityIterations;
        }
    }
}
