/*
 * Sets the offset of a named texture property on a Material as a graph block. The Vector2 offset
 * is applied, the name and offset are copied to their outputs, result gets the material, and
 * ActivateTrigger follows. A null material skips all of that and fires Error with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlockDescription("Material.SetTextureOffset()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - offset (Vector2)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - offset (Vector2)\r\n")]
    [VisualLogicBlock("SetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
    public class MaterialSetTextureOffsetDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		public Variable offsetIn;
		
		public Variable offsetOut;
		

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
	
	        // A null offset input throws NullReferenceException on unboxing, since Vector2 is a
	        // struct.
	        material.SetTextureOffset((string) propertyNameIn.Value, (Vector2) offsetIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			// Echoes the input value as given.
			offsetOut.Value = offsetIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
