/*
 * Copies the randomAcceleration vector of the SkinnedCloth given on SkinnedClothIn into
 * randomaccelerationOut and fires the parameterless trigger, or signals Error with a message in
 * errorMessage when no cloth is supplied.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return randomAcceleration (Vector3) property of SkinnedCloth")]
    [VisualLogicBlock("randomAcceleration","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothrandomAccelerationGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable randomaccelerationOut;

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
	        // A value of another component type fails the as cast just like a null and is reported
	        // with the same message.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The value is read once, at the moment In runs; later changes to the cloth do not
	            // update this output.
	            randomaccelerationOut.Value = SkinnedCloth.randomAcceleration;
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
