/*
 * Reads the top value of a UnityEngine.RectOffset from RectOffsetIn and writes it to topOut. The
 * `as` cast sends a null or non-RectOffset input to the error branch, which sets errorMessage and
 * fires "Error". Otherwise the parameterless ActivateTrigger fires after topOut is set.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("top", "UnityEngine/RectOffset", ParentName = "RectOffset Get")]
    [VisualLogicBlockDescription("Return top (Int32) property of RectOffset")]
    public class RectOffsettopGet : LogicBlock
    {
        public Variable RectOffsetIn;
        public Variable topOut;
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
		                topOut.Value = v.top;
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
