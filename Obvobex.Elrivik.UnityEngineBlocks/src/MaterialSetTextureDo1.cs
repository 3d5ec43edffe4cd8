/*
 * Integer-ID variant of the SetTexture block, under the same name and category. In assigns
 * textureIn to the property with ID nameIDIn, passes both inputs through, puts the material in
 * result and calls ActivateTrigger, or takes the Error path when no material is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetTexture", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetTexture()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - nameID (Int32)\r\n - texture (Texture)\r\n\r\nOutput parameters:\r\n - nameID (Int32)\r\n - texture (Texture)\r\n")]
    public class MaterialSetTextureDo1 : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable nameIDIn;
		
		public Variable nameIDOut;
		
		public Variable textureIn;
		
		public Variable textureOut;
		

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
	
	        // nameIDIn must unbox as an Int32; textureIn may be null, since the Texture cast only
	        // fails on a wrong type.
	        material.SetTexture((int) nameIDIn.Value, (Texture) textureIn.Value);

	        nameIDOut.Value = nameIDIn.Value;
			
			textureOut.Value = textureIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
