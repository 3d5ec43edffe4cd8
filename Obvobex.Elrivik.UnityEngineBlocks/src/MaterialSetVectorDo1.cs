/*
 * Assigns a Vector4 to the material property with the integer ID nameIDIn as a graph block. It
 * echoes the ID and vector, places the material in result and calls ActivateTrigger. A null or
 * non-Material input routes to Error with a fixed message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetVector", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetVector()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n - vector (Vector4)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - vector (Vector4)\r\n")]
    public class MaterialSetVectorDo1 : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable nameIDIn;
		
		public Variable nameIDOut;
		
		public Variable vectorIn;
		
		public Variable vectorOut;
		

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
	
	        // Both casts unbox: a Vector3 or Color in vectorIn, or a long in nameIDIn, throws
	        // before anything is written.
	        material.SetVector((int) nameIDIn.Value, (Vector4) vectorIn.Value);

	        nameIDOut.Value = nameIDIn.Value;
			
			vectorOut.Value = vectorIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
