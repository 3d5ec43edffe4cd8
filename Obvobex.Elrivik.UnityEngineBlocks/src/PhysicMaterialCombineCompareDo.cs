/*
 * Checks two PhysicMaterialCombine values for equality, stores the bool in result and then picks
 * an exit from it, so the result is already set when either branch runs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare",
    path: "UnityEngine/[Enumerations]/PhysicMaterialCombine",
    ParentName = "PhysicMaterialCombine Do")]
	[VisualLogicBlockDescription(
	@"Compares the two PhysicMaterialCombine enumerations")]        
    public class PhysicMaterialCombineCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        [Parameter(VariableType.Outgoing, typeof(System.Boolean), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }		

	    [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed to the enum, so a null or other-typed input throws here
            // instead of going to FALSE.
            result.Value = ((UnityEngine.PhysicMaterialCombine)lhs.Value == (UnityEngine.PhysicMaterialCombine)rhs.Value);           
                    
            // The branch reads back the stored result instead of comparing again, so both exits
            // see the same value; for example, two inputs both set to Average give true and take
            // the unnamed trigger.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
