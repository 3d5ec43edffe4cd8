/*
 * Wraps the Int32 Mathf.Max as a logic block. In writes the larger of aIn and bIn to result,
 * copies both inputs to their outputs, and then fires the triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Max()\r\n\r\nInput parameters:\r\n - a (Int32)\r\n - b (Int32)\r\n\r\nOutput parameters:\r\n - a (Int32)\r\n - b (Int32)\r\n - result (Int32)\r\n")]
    public class MathfMaxDo2 : LogicBlock
    {
        public Variable aIn;

        public Variable aOut;

        public Variable bIn;

        public Variable bOut;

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
            // Both inputs are cast to Int32 before the comparison. For example, -4 and 2 give 2.
            result.Value = UnityEngine.Mathf.Max((Int32)(aIn.Value), (Int32)(bIn.Value));
            aOut.Value = aIn.Value;
            bOut.Value = bIn.Value;
            // The triggers fire only after all three outputs are set.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
