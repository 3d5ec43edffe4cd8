/*
 * Reads the externalAcceleration vector of the SkinnedCloth on SkinnedClothIn into
 * externalaccelerationOut and fires the parameterless trigger. A null or wrongly typed input goes
 * to the Error path instead, with a fixed message in errorMessage.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return externalAcceleration (Vector3) property of SkinnedCloth")]
    [VisualLogicBlock("externalAcceleration","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothexternalAccelerationGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable externalaccelerationOut;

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
	        // Unity's overloaded != also treats a destroyed component as null, so a cloth whose
	        // component has been destroyed takes the Error path as well.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // Vector3 is a struct, so the output receives a snapshot; later changes to the
	            // output value do not touch the cloth.
	            externalaccelerationOut.Value = SkinnedCloth.externalAcceleration;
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
