/*
 * Sets the scale of a named texture property on a Material as a graph block. In applies scaleIn,
 * copies the name and scale to their outputs, stores the material in result and calls
 * ActivateTrigger. A missing material sets errorMessage and fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetTextureScale", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetTextureScale()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - scale (Vector2)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - scale (Vector2)\r\n")]
    public class MaterialSetTextureScaleDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		/// <summary>
		/// The input and output scale share the display name "scale" and are told apart only by
		/// their Input and Output direction.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Vector2), Name = "scale")]
    	public Variable scaleIn;
		
		[Parameter(VariableType.Output, typeof(Vector2), Name = "scale")]
    	public Variable scaleOut;
		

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
	
	        // Unboxing requires a Vector2; a Vector3 or null input throws here.
	        material.SetTextureScale((string) propertyNameIn.Value, (Vector2) scaleIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			scaleOut.Value = scaleIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
