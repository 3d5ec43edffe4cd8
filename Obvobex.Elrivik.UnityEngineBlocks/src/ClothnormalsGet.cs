/*
 * Reads a Cloth's normals array into normalsOut when In fires, then activates the unnamed trigger.
 * Without a Cloth it sets errorMessage and fires Error, and normalsOut keeps its earlier value.
 */
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normals", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return normals (Vector3[]) property of Cloth")]
    public class ClothnormalsGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable normalsOut;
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
            // `as` gives null for a null or non-Cloth input, and Unity's != treats a destroyed
            // Cloth as null, so each of these fails the check below.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                Vector3[] normals = Cloth.normals;
                normalsOut.Value = normals;
		        ActivateTrigger();   
	        }
        }
    }
}
