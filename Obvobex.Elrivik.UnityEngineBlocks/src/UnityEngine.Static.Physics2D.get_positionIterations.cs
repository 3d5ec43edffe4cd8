/*
 * Reports Physics2D.positionIterations on demand. Each read of the positionIterations variable
 * calls the handler named by string in its attribute, and the block has no triggers.
 */
using System;
using Obvobex;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

//The original .NET class: Physics2D
//The original methodBase: positionIterations

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return positionIterations (Int32) property of Physics2D")]
    [VisualLogicBlockAttribute("positionIterations", "UnityEngine/Physics2D", ParentName = "Physics2D Get")]
    public class Physics2DpositionIterationsGet : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate = "positionIterationsOut_onGetValue")] public Variable positionIterations;

        public void positionIterationsOut_onGetValue(VariableEventArgs args)
        {
            // Fetched live, so a value set by the matching Set block shows up on the next read.
            args.variableValue = UnityEngine.Physics2D.positionIterations;
        }
    }
}
