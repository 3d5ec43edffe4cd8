/*
 * Makes a normal and a tangent unit length and perpendicular to each other with
 * Vector3.OrthoNormalize. The adjusted pair is written to the Out variables, then the exit and
 * custom triggers fire.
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
    ///
    /// Output parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.OrthoNormalize()

Input parameters:
 - normal (Vector3)
 - tangent (Vector3)

Output parameters:
 - normal (Vector3)
 - tangent (Vector3)
")]
    public class Vector3OrthoNormalizeDo : LogicBlock
    {
        public Variable normalIn;
        public Variable normalOut;
        public Variable tangentIn;
        public Variable tangentOut;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// The values are copied into locals because OrthoNormalize works through ref
			// arguments; the In variables keep their original values.
			Vector3 normal = (Vector3)normalIn.Value;
			Vector3 tangent = (Vector3)tangentIn.Value;
			// The normal is only normalized, while the tangent is bent to be perpendicular to it:
			// normal (0,2,0) and tangent (1,1,0) become (0,1,0) and (1,0,0).
			Vector3.OrthoNormalize( ref normal, ref tangent);
			normalOut.Value = normal;
			tangentOut.Value = tangent;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
