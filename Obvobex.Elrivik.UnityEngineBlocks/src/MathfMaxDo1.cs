/*
 * Wraps the float-array Mathf.Max as a logic block. In writes the largest element of valuesIn to
 * result, passes the array itself to valuesOut, and then fires the triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Max()\r\n\r\nInput parameters:\r\n - values (Single[])\r\n\r\nOutput parameters:\r\n - values (Single[])\r\n - result (Single)\r\n")]
    public class MathfMaxDo1 : LogicBlock
    {
        public Variable valuesIn;

        public Variable valuesOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // For example, {1, 5, 3} gives 5. An empty array gives 0.
            result.Value = UnityEngine.Mathf.Max((Single[])(valuesIn.Value));
            // valuesOut gets the same array reference, not a copy, so later changes through either
            // output show in both.
            valuesOut.Value = valuesIn.Value;
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
