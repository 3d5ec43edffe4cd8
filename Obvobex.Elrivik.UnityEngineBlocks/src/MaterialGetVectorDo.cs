/*
 * Reads a Vector4 material property by string name as a graph block, storing it in result and
 * echoing the name before ActivateTrigger. A null, destroyed or wrongly typed material input goes
 * to the Error trigger with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetVector", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetVector()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Vector4)\r\n")]
    public class MaterialGetVectorDo : LogicBlock {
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
				// The message is fixed; it does not say whether the input was empty or of another
				// type.
				errorMessage.Value = "Material Instance is NULL";
	            ActivateTrigger("Error");
	            return;
			}
	
	        result.Value = material.GetVector((string) propertyNameIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			ActivateTrigger();
    	}
    }
}
