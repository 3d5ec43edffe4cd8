/*
 * Computes the unsigned angle between two vectors with Vector3.Angle when the entry trigger runs.
 * It stores the angle in result, copies both inputs to their Out variables, and then fires the
 * exit and custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Angle()
    ///
    /// Input parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///
    /// Output parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///  - result (Single)
    /// </summary>
    [VisualLogicBlockAttribute("Angle", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Angle()

Input parameters:
 - from (Vector3)
 - to (Vector3)

Output parameters:
 - from (Vector3)
 - to (Vector3)
 - result (Single)
")]
    public class Vector3AngleDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// The angle is in degrees, from 0 to 180, and carries no sign for direction: from
			// (1,0,0) and to (0,1,0) give 90, and swapping them also gives 90.
			result.Value = Vector3.Angle((Vector3)fromIn.Value, (Vector3)toIn.Value);
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
