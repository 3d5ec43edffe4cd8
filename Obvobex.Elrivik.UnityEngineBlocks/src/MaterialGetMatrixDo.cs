/*
 * Reads a matrix property from a Material by its string name as a graph block. In writes the
 * matrix to result, copies the name unchanged to propertyNameOut, then calls ActivateTrigger. With
 * no material it sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetMatrix()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Matrix4x4)\r\n")]
    public class MaterialGetMatrixDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		

    	public Variable result;
    		

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
    		RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
    	public void In() {
			Material material = MaterialIn.Value as Material;
			if (material == null){
				errorMessage.Value = "Material Instance is NULL";
	            ActivateTrigger("Error");
	            return;
			}
	
	        // The string cast throws InvalidCastException if the input holds another type, before
	        // any output is written.
	        result.Value = material.GetMatrix((string) propertyNameIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			ActivateTrigger();
    	}
    }
}
