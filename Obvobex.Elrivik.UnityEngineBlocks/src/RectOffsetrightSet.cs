/*
 * Overwrites the right value of a RectOffset with rightIn and passes the same object on through
 * RectOffsetOut. A null or non-RectOffset input sets errorMessage, fires "Error" and leaves
 * rightIn unread.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("right", "UnityEngine/RectOffset", ParentName = "RectOffset Set")]
    [VisualLogicBlockDescription("Sets right (Int32) property of RectOffset")]
    public class RectOffsetrightSet : LogicBlock
    {
        public Variable RectOffsetIn;
        public Variable rightIn;
        public Variable RectOffsetOut;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")] public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var v = RectOffsetIn.Value as UnityEngine.RectOffset;

            switch (v != null ? 1 : 0)
            {
            	case 1:
            		{
		                // rightIn must hold a boxed int for this unboxing cast. The change is made
		                // on the RectOffset object itself, so anything else referring to it sees
		                // the new right value.
		                v.right=(int)rightIn.Value;
		                RectOffsetOut.Value = v;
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
