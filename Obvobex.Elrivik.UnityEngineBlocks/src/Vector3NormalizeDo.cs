/*
 * Normalizes one vector with Vector3.Normalize when entered and stores the unit-length copy in
 * result. It passes the original through to valueOut and then fires the exit and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Normalize()
    ///
    /// Input parameters:
    ///  - value (Vector3)
    ///
    /// Output parameters:
    ///  - value (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Normalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Normalize()

Input parameters:
 - value (Vector3)

Output parameters:
 - value (Vector3)
 - result (Vector3)
")]
    public class Vector3NormalizeDo : LogicBlock
    {
        public Variable valueIn;
        public Variable valueOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// (3,4,0) has length 5 and becomes (0.6,0.8,0). A vector too short to normalize yields
			// the zero vector rather than an error.
			result.Value = Vector3.Normalize((Vector3)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
