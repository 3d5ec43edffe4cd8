/*
 * Assigns the Vector3 from randomAccelerationIn to the randomAcceleration property of the
 * SkinnedCloth on SkinnedClothIn, then passes the cloth out on SkinnedClothOut and fires the
 * parameterless trigger. A missing cloth sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets randomAcceleration (Vector3) property of SkinnedCloth")]
    [VisualLogicBlock("randomAcceleration","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Set")]
    public class SkinnedClothrandomAccelerationSet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable randomAccelerationIn;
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
	            // The cast requires a Vector3 in the input; if it throws, the cloth keeps its old
	            // value and SkinnedClothOut is not written.
	            SkinnedCloth.randomAcceleration = (Vector3)randomAccelerationIn.Value;
	            SkinnedClothOut.Value = SkinnedCloth;
			    this.ActivateTrigger();
	        }
	        else
	        {
			    // The text is fixed and does not say whether the input was empty or held another
			    // type.
			    this.errorMessage.Value = "SkinnedCloth is NULL";
			    this.ActivateTrigger("Error");
	        }
        }
    }
}
