/*
 * Removes from fromThat its component along excludeThis using Vector3.Exclude and stores the
 * remainder in result. It then echoes both inputs to their Out variables and fires the exit and
 * custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Exclude()
    ///
    /// Input parameters:
    ///  - excludeThis (Vector3)
    ///  - fromThat (Vector3)
    ///
    /// Output parameters:
    ///  - excludeThis (Vector3)
    ///  - fromThat (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Exclude", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Exclude()

Input parameters:
 - excludeThis (Vector3)
 - fromThat (Vector3)

Output parameters:
 - excludeThis (Vector3)
 - fromThat (Vector3)
 - result (Vector3)
")]
    [System.ObsoleteAttribute]
    public class Vector3ExcludeDo : LogicBlock
    {
        /// <summary>
        /// The class carries ObsoleteAttribute with no message, so code that references it still
        /// compiles, with a warning only.
        /// </summary>
        public Variable excludeThisIn;
        public Variable excludeThisOut;
        public Variable fromThatIn;
        public Variable fromThatOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// The argument order is excludeThis, then fromThat: excluding (0,1,0) from (2,3,0)
			// leaves (2,0,0), the part of fromThat perpendicular to excludeThis.
			result.Value = Vector3.Exclude((Vector3)excludeThisIn.Value, (Vector3)fromThatIn.Value);
			excludeThisOut.Value = excludeThisIn.Value;
			fromThatOut.Value = fromThatIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
