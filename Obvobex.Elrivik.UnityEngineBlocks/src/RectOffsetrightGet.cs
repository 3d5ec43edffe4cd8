/*
 * Reads the right value of a UnityEngine.RectOffset from RectOffsetIn and writes it to rightOut.
 * The `as` cast turns a null or non-RectOffset input into the error branch, which sets
 * errorMessage and fires "Error". Otherwise the parameterless ActivateTrigger fires after rightOut
 * is set.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return right (Int32) property of RectOffset")]
    [VisualLogicBlock("right", "UnityEngine/RectOffset", ParentName = "RectOffset Get")]
    public class RectOffsetrightGet : LogicBlock
    {
        public Variable RectOffsetIn;
        public Variable rightOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var v = RectOffsetIn.Value as UnityEngine.RectOffset;

            // The ternary maps the null check to 1 or 0, so exactly one of the two cases runs on
            // each call.
            switch (v != null ? 1 : 0)
            {
            	case 1:
            		{
		                rightOut.Value = v.right;
		                ActivateTrigger();
		                break;
		            }

            	case 0:
            		{
		                errorMessage.Value = "RectOffset is NULL";
		                ActivateTrigger("Error");
		                break;
		            }
            }
        }
    }
}
