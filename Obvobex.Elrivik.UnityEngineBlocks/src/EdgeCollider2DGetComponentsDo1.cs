/*
 * Wraps the EdgeCollider2D.GetComponents overload that fills a caller-supplied List<Component>
 * instead of returning an array. In passes resultsIn's list to Unity, then echoes the type and the
 * list to typeOut and resultsOut, and stores the collider itself in result. A missing or wrongly
 * typed instance sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.GetComponents()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DGetComponentsDo1 : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(Type), Name="type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(Type), Name="type")]
        public Variable typeOut;
        [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<Component>), Name="results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<Component>), Name="results")]
        public Variable resultsOut;
        /// <summary>
        /// Carries no Parameter attribute; In sets it to the collider instance, not to the found
        /// components.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var castedInstance = EdgeCollider2DIn.Value as EdgeCollider2D;

            // Covers a null input, a value of another type and a destroyed collider, because of
            // the as cast and Unity's overloaded ==.
            if (castedInstance == null)
            {
                errorMessage.Value = "EdgeCollider2D Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity writes the matches into the list held by resultsIn, so that input must already
            // hold a List<Component>.
            castedInstance.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // resultsOut is given the value read from resultsIn, which the call above has just
            // filled.
            resultsOut.Value = resultsIn.Value;
            result.Value = castedInstance;
            ActivateTrigger();
        }
    }
}
