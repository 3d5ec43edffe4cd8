/*
 * Binds a Texture to a named material property as a graph block. After the call, the name and
 * texture are echoed to their outputs and result holds the changed Material before ActivateTrigger
 * runs. A missing material instead sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.SetTexture()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - texture (Texture)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - texture (Texture)\r\n")]
    [VisualLogicBlock("SetTexture", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetTextureDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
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
	
	        // This is a reference cast: null passes through as a null texture, but any non-Texture
	        // object throws InvalidCastException.
	        material.SetTexture((string) propertyNameIn.Value, (Texture) textureIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			textureOut.Value = textureIn.Value;
			
			// result is the input material itself.
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
