/*
 * Reads the scale of a named texture property from a Material as a graph block. In stores the
 * Vector2 in result, copies propertyNameIn to propertyNameOut and calls ActivateTrigger. When the
 * material input is null or not a Material, errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.GetTextureScale()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Vector2)\r\n")]
    [VisualLogicBlock("GetTextureScale", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialGetTextureScaleDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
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
	
	        // A non-string name input throws InvalidCastException here, after the material check
	        // but before any output is written.
	        result.Value = material.GetTextureScale((string) propertyNameIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			ActivateTrigger();
    	}
    }
}
