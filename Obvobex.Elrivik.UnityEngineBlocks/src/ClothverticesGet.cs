/*
 * Reads a Cloth's vertices array into verticesOut when In fires, then activates the unnamed
 * trigger. Without a Cloth it sets errorMessage and fires Error, and verticesOut keeps its earlier
 * value.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("vertices", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return vertices (Vector3[]) property of Cloth")]
    public class ClothverticesGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable verticesOut;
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
            // Null and non-Cloth inputs come out null here, and a destroyed Cloth fails Unity's
            // overloaded != below, so all of them reach the Error path.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                Vector3[] vertices = Cloth.vertices;
                verticesOut.Value = vertices;
		        ActivateTrigger();   
	        }
        }
    }
}
