/*
 * Reflects a direction off a surface with Vector3.Reflect when entered and stores the bounced
 * vector in result. Both inputs are copied to their Out variables, then the exit and custom
 * triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Reflect()
    ///
    /// Input parameters:
    ///  - inDirection (Vector3)
    ///  - inNormal (Vector3)
    ///
    /// Output parameters:
    ///  - inDirection (Vector3)
    ///  - inNormal (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Reflect", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Reflect()

Input parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)

Output parameters:
 - inDirection (Vector3)
 - inNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ReflectDo : LogicBlock
    {
        public Variable inDirectionIn;
        public Variable inDirectionOut;
        public Variable inNormalIn;
        public Variable inNormalOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// Computes inDirection minus twice its dot with inNormal, times inNormal. For example,
			// (1,-1,0) off normal (0,1,0) has dot -1 and becomes (1,1,0). The normal is not
			// normalized first, so normal (0,2,0) gives (1,7,0).
			result.Value = Vector3.Reflect((Vector3)inDirectionIn.Value, (Vector3)inNormalIn.Value);
			inDirectionOut.Value = inDirectionIn.Value;
			inNormalOut.Value = inNormalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
