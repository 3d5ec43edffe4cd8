/*
 * Fetches the normals array of the SkinnedCloth on SkinnedClothIn, stores it in normalsOut and
 * fires the parameterless trigger. When the input is null or not a SkinnedCloth, it sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return normals (Vector3[]) property of SkinnedCloth")]
    [VisualLogicBlock("normals","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothnormalsGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable normalsOut;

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
	            // Neither the length nor the contents of the array are checked, so an empty array
	            // still takes the success trigger.
	            normalsOut.Value = SkinnedCloth.normals;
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
