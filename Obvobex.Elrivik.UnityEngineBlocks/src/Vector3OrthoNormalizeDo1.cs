/*
 * Turns a normal, a tangent and a binormal into a unit-length, mutually perpendicular set with
 * Vector3.OrthoNormalize. The three adjusted vectors are written to their Out variables, then the
 * exit and custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.OrthoNormalize()
    ///
    /// Input parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    ///  - binormal (Vector3)
    ///
    /// Output parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    ///  - binormal (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.OrthoNormalize()

Input parameters:
 - normal (Vector3)
 - tangent (Vector3)
 - binormal (Vector3)

Output parameters:
 - normal (Vector3)
 - tangent (Vector3)
 - binormal (Vector3)
")]
    public class Vector3OrthoNormalizeDo1 : LogicBlock
    {
        public Variable normalIn;
        public Variable normalOut;
        public Variable tangentIn;
        public Variable tangentOut;
        public Variable binormalIn;
        public Variable binormalOut;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Locals carry the values through the ref arguments, which leaves the In variables
			// untouched.
			Vector3 normal = (Vector3)normalIn.Value;
			Vector3 tangent = (Vector3)tangentIn.Value;
			Vector3 binormal = (Vector3)binormalIn.Value;
			// Order matters: the normal is normalized, the tangent is made perpendicular to it,
			// and the binormal to both. Normal (0,0,2), tangent (1,0,1) and binormal (1,1,1)
			// become (0,0,1), (1,0,0) and (0,1,0).
			Vector3.OrthoNormalize( ref normal, ref tangent, ref binormal);
			normalOut.Value = normal;
			tangentOut.Value = tangent;
			binormalOut.Value = binormal;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
