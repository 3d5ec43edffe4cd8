/*
 * Wraps the two-float Mathf.Max as a logic block. In writes the larger of aIn and bIn to result,
 * copies both inputs to their outputs, and then fires the triggers.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Max", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Max()\r\n\r\nInput parameters:\r\n - a (Single)\r\n - b (Single)\r\n\r\nOutput parameters:\r\n - a (Single)\r\n - b (Single)\r\n - result (Single)\r\n")]
    public class MathfMaxDo : LogicBlock
    {
        public Variable aIn;

        public Variable aOut;

        public Variable bIn;

        public Variable bOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In( )
        {
            // For example, aIn=3 and bIn=7.5 give 7.5. When the inputs are equal, result has that
            // shared value.
            result.Value = UnityEngine.Mathf.Max((float)(aIn.Value), (float)(bIn.Value));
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
