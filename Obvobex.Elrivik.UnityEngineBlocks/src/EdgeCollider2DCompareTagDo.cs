/*
 * Wraps EdgeCollider2D.CompareTag as a visual logic block: In reads the collider and tag from its
 * inputs, stores the comparison in result, echoes the tag to tagOut, then branches on result. It
 * registers TRUE and FALSE triggers instead of Exit and Error, and casts the instance directly
 * without a null test.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"EdgeCollider2D.CompareTag()

Input parameters:
 - EdgeCollider2D Instance (EdgeCollider2D)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Do")]
    [Obsolete]
    public class EdgeCollider2DCompareTagDo : LogicBlock
    {
        public Variable EdgeCollider2DIn;

        [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name="tag")]
        public Variable tagIn;
        [Parameter(VariableType.Output, typeof(string), Name="tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(bool), Name="result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast, so a value of another type throws InvalidCastException instead of
            // reaching any trigger.
            var castedInstance = (EdgeCollider2D)EdgeCollider2DIn.Value;

            result.Value = castedInstance.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;

            // Example: a collider tagged Player compared with Player gives true and the unnamed
            // trigger; any other tag gives FALSE.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
