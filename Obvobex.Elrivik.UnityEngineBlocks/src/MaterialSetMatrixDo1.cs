/*
 * Integer-ID form of the SetMatrix block, listed under the same name and category. In sets the
 * matrix on the property whose ID is nameIDIn, echoes the ID and matrix, stores the material in
 * result and calls ActivateTrigger, or reports a null material through Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetMatrix()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n - matrix (Matrix4x4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - matrix (Matrix4x4)\r\n")]
    public class MaterialSetMatrixDo1 : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable nameIDIn;
		
		public Variable nameIDOut;
		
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
	
	        // Both unboxings must match exactly, nameIDIn a boxed Int32 and matrixIn a boxed
	        // Matrix4x4; otherwise an exception stops the block here.
	        material.SetMatrix((int) nameIDIn.Value, (Matrix4x4) matrixIn.Value);

	        nameIDOut.Value = nameIDIn.Value;
			
			matrixOut.Value = matrixIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
