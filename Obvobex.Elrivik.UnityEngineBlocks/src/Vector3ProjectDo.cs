/*
 * Projects one vector onto the direction of another with Vector3.Project on entry and stores the
 * projection in result. Both inputs are copied to their Out variables, then the exit and custom
 * triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Vector3.Project()
    ///
    /// Input parameters:
    ///  - vector (Vector3)
    ///  - onNormal (Vector3)
    ///
    /// Output parameters:
    ///  - vector (Vector3)
    ///  - onNormal (Vector3)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("Project", "Math/Vector3", ParentName = "Vector3 Do")]
    [VisualLogicBlockDescription(@"Vector3.Project()

Input parameters:
 - vector (Vector3)
 - onNormal (Vector3)

Output parameters:
 - vector (Vector3)
 - onNormal (Vector3)
 - result (Vector3)
")]
    public class Vector3ProjectDo : LogicBlock
    {
        public Variable vectorIn;
        public Variable vectorOut;
        public Variable onNormalIn;
        public Variable onNormalOut;
		[Parameter(VariableType.Float, typeof(Vector3), Name="result")]
		public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
			// onNormal need not be unit length: projecting (2,3,0) onto (1,0,0) or onto (5,0,0)
			// gives (2,0,0) either way. A near-zero onNormal yields the zero vector.
			result.Value = Vector3.Project((Vector3)vectorIn.Value, (Vector3)onNormalIn.Value);
			vectorOut.Value = vectorIn.Value;
			onNormalOut.Value = onNormalIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
