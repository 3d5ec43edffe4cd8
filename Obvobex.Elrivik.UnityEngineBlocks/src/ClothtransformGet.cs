/*
 * Outputs the Transform of the GameObject a Cloth is attached to when In fires, then activates the
 * unnamed trigger. Without a Cloth it sets errorMessage and fires Error. The class is marked
 * Obsolete and is listed under the inherited Cloth Get group.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("transform", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of Cloth")]
    [Obsolete]
    public class ClothtransformGet : LogicBlock
    {
        public Variable ClothIn;

	    [Parameter(VariableType.Out, typeof(Transform), Name = "transform")]   
	    public Variable transformOut;

	    [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]   
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");    
        }

        [EntryTrigger]
        public void In()
        {
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                // Cloth.transform is the Transform shared by every component on the same
                // GameObject, so the output is that live object, not a copy.
                Transform transform = Cloth.transform;
                transformOut.Value = transform;
		        ActivateTrigger();   
	        }
        }
    }
}
