/*
 * Computes the dot product of two vectors when entered and puts the scalar in result. It copies
 * lhs and rhs through to their Out variables and then fires the exit and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Dot()
    ///
    /// Input parameters:
    ///  - lhs (Vector3)
    ///  - rhs (Vector3)
    ///
    /// Output parameters:
    ///  - lhs (Vector3)
    ///  - rhs (Vector3)
    ///  - result (Single)
    /// </summary>
    [VisualLogicBlockAttribute("Dot", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Dot()

Input parameters:
 - lhs (Vector3)
 - rhs (Vector3)

Output parameters:
 - lhs (Vector3)
 - rhs (Vector3)
 - result (Single)
")]
    public class Vector3DotDo : LogicBlock
    {
        public Variable lhsIn;
        public Variable lhsOut;
        public Variable rhsIn;
        public Variable rhsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Sums the componentwise products: (1,2,3) with (4,5,6) gives 4+10+18 = 32. Zero means
			// the vectors are perpendicular and a negative value means they are more than 90
			// degrees apart; the inputs are not normalized first.
			result.Value = Vector3.Dot((Vector3)lhsIn.Value, (Vector3)rhsIn.Value);
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
