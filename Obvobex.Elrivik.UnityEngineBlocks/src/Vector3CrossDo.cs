/*
 * Takes the cross product of two vectors on entry and writes it to result. It then copies lhs and
 * rhs to their Out variables and activates the exit and custom triggers, in that order.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Cross()
    ///
    /// Input parameters:
    ///  - lhs (Vector3)
    ///  - rhs (Vector3)
    ///
    /// Output parameters:
    ///  - lhs (Vector3)
    ///  - rhs (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Cross", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Cross()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Vector3)
")]
    public class Vector3CrossDo : LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Operand order matters: lhs (1,0,0) with rhs (0,1,0) gives (0,0,1), and swapped they
			// give (0,0,-1). Parallel inputs give the zero vector.
			result.Value = Vector3.Cross((Vector3)lhsIn.Value, (Vector3)rhsIn.Value);
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
			// Every output is written before either trigger call, so any logic those calls start
			// sees the values from this run.
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
