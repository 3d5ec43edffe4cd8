/*
 * Wraps the Int32-array Mathf.Max as a logic block. In writes the largest element of valuesIn to
 * result, passes the array itself to valuesOut, and then fires the triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Max()\r\n\r\nInput parameters:\r\n - values (Int32[])\r\n\r\nOutput parameters:\r\n - values (Int32[])\r\n - result (Int32)\r\n")]
    public class MathfMaxDo3 : LogicBlock
    {
        public Variable valuesIn;

        public Variable valuesOut;

        /// <summary>
        /// This attribute declares result as an Int32 output named "result".
        /// </summary>
        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // For example, {4, -2, 9} gives 9. An empty array gives 0.
            result.Value = UnityEngine.Mathf.Max((Int32[])(valuesIn.Value));
            // valuesOut gets the same array reference, not a copy.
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
