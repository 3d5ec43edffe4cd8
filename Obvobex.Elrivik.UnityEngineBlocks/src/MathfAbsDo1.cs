/*
 * Wraps the Int32 overload of Mathf.Abs as a logic block. In writes the absolute value of valueIn
 * to result, copies valueIn to valueOut, and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Abs", "Math", ParentName = "Mathf Do")]
    [VisualLogicBlockDescription("Mathf.Abs()\r\n\r\nInput parameters:\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - value (Int32)\r\n - result (Int32)\r\n")]
    public class MathfAbsDo1 : LogicBlock
    {
        public Variable valueIn;

        public Variable valueOut;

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
            // For example, -7 gives 7. Mathf.Abs(int) calls Math.Abs, which throws
            // OverflowException for Int32.MinValue because +2147483648 does not fit in an Int32.
            result.Value = UnityEngine.Mathf.Abs((Int32)(valueIn.Value));
            valueOut.Value = valueIn.Value;
            // The triggers fire only after both outputs are set.
            ActivateTrigger( );
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
