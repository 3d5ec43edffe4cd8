/*
 * Integer-ID variant of the GetVector block, sharing its name and category. In looks up the
 * Vector4 by nameIDIn, writes it to result, echoes the ID and calls ActivateTrigger, or fires
 * Error when no material is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.GetVector()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - result (Vector4)\r\n")]
    [VisualLogicBlock("GetVector", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetVectorDo1 : LogicBlock {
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
	            ActivateTrigger("Error");
	            return;
			}
	
	        // Property IDs must come in as a boxed Int32; any other boxed type, or null, throws on
	        // this unboxing.
	        result.Value = material.GetVector((int) nameIDIn.Value);

	        nameIDOut.Value = nameIDIn.Value;
			
			ActivateTrigger();
    	}
    }
}
