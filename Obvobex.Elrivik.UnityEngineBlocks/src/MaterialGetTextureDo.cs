/*
 * Fetches the Texture bound to a named material property as a graph block. The texture goes to
 * result, the name passes through to propertyNameOut, and ActivateTrigger follows. A null or
 * non-Material input sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.GetTexture()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Texture)\r\n")]
    [VisualLogicBlock("GetTexture", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetTextureDo : LogicBlock {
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
			// Unity overloads == for its objects, so a destroyed Material also counts as null here
			// and takes the Error path.
			Material material = MaterialIn.Value as Material;
			if (material == null){
				errorMessage.Value = "Material Instance is NULL";
	            ActivateTrigger("Error");
	            return;
			}
	
	        result.Value = material.GetTexture((string) propertyNameIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			ActivateTrigger();
    	}
    }
}
