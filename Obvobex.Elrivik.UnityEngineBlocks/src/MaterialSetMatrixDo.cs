/*
 * Assigns a Matrix4x4 to a material property named by a string, as a graph block. On success the
 * name and matrix are passed through, result receives the same Material instance that was changed,
 * and ActivateTrigger is called. Without a material, errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetMatrix()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - matrix (Matrix4x4)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - matrix (Matrix4x4)\r\n")]
    public class MaterialSetMatrixDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		public Variable matrixIn;
		
		public Variable matrixOut;
		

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
	
	        // Unboxing a null matrix input throws NullReferenceException, and the material stays
	        // unchanged.
	        material.SetMatrix((string) propertyNameIn.Value, (Matrix4x4) matrixIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			// The input matrix is echoed rather than read back from the material.
			matrixOut.Value = matrixIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
