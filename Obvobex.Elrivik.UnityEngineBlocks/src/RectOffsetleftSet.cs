/*
 * Overwrites the left value of a RectOffset with leftIn and passes the same object on through
 * RectOffsetOut. A null or non-RectOffset input sets errorMessage, fires "Error" and leaves leftIn
 * unread.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("left", "UnityEngine/RectOffset", ParentName = "RectOffset Set")]
    [VisualLogicBlockDescription("Sets left (Int32) property of RectOffset")]
    public class RectOffsetleftSet : LogicBlock
    {
        public Variable RectOffsetIn;
        public Variable leftIn;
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
		                // leftIn must hold a boxed int for this unboxing cast. The change is made
		                // on the RectOffset object itself, so anything else referring to it sees
		                // the new left value.
		                v.left=(int)leftIn.Value;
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
