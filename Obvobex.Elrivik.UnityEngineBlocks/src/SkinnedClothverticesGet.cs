/*
 * Fetches the vertices array of the SkinnedCloth on SkinnedClothIn, stores it in verticesOut and
 * fires the parameterless trigger; when the input holds no cloth, it sets errorMessage and fires
 * Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return vertices (Vector3[]) property of SkinnedCloth")]
    [VisualLogicBlock("vertices","UnityEngine/SkinnedCloth",ParentName = "[Inherited] SkinnedCloth Get")]
    public class SkinnedClothverticesGet : LogicBlock
    {
        public Variable SkinnedClothIn;
        public Variable verticesOut;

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
	        // An input of another type yields null from this cast and is reported with the same
	        // text as an empty input.
	        UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
	        if(SkinnedCloth != null)
	        {
	            // The array goes out unchecked, so an empty one still counts as success.
	            verticesOut.Value = SkinnedCloth.vertices;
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
