/*
 * Same block as the string-keyed GetMatrix, but keyed by an integer property ID. Both share the
 * display name and category, so only the description's parameter list tells them apart.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.GetMatrix()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Matrix4x4)\r\n")]
    [VisualLogicBlock("GetMatrix", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetMatrixDo1 : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable nameIDIn;
		
		public Variable nameIDOut;
		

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
	            // Neither result nor nameIDOut is written on this path.
	            ActivateTrigger("Error");
	            return;
			}
	
	        // Unboxing to int needs exactly a boxed Int32: a boxed long or float, or null, throws
	        // before result is set.
	        result.Value = material.GetMatrix((int) nameIDIn.Value);

	        nameIDOut.Value = nameIDIn.Value;
			
			ActivateTrigger();
    	}
    }
}
