/*
 * Sets the externalAcceleration vector of the SkinnedCloth on SkinnedClothIn from
 * externalAccelerationIn, forwards the cloth on SkinnedClothOut and fires the parameterless
 * trigger. If the input holds no cloth, errorMessage is filled and Error fires, and no property is
 * written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets externalAcceleration (Vector3) property of SkinnedCloth")]
    [VisualLogicBlock("externalAcceleration","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothexternalAccelerationSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable externalAccelerationIn;
        public Variable SkinnedClothOut;

        [Parameter(VariableType.Output,typeof(string),Name= "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The input must hold a Vector3 for this cast to succeed; because the vector is a
	            // struct, the cloth receives its own copy of the value.
	            SkinnedCloth.externalAcceleration = (Vector3)externalAccelerationIn.Value;
	            SkinnedClothOut.Value = SkinnedCloth;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
