/*
 * Multiplies two vectors component by component with Vector3.Scale when entered and stores the
 * product in result. It passes a and b through to their Out variables and then fires the exit and
 * custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Scale()
    ///
    /// Input parameters:
    ///  - a (Vector3)
    ///  - b (Vector3)
    ///
    /// Output parameters:
    ///  - a (Vector3)
    ///  - b (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Scale", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Scale()

Input parameters:
 - a (Vector3)
 - b (Vector3)

Output parameters:
 - a (Vector3)
 - b (Vector3)
 - result (Vector3)
")]
    public class Vector3ScaleDo : LogicBlock
    {
        public Variable aIn;
        public Variable aOut;
        public Variable bIn;
        public Variable bOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// This is neither a dot nor a cross product: (1,2,3) scaled by (2,0,-1) is (2,0,-3),
			// and the operands commute.
			result.Value = Vector3.Scale((Vector3)aIn.Value, (Vector3)bIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			// The triggers run only after every output has been written.
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
