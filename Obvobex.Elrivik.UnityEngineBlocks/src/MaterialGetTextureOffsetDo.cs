/*
 * Returns the offset of a material's texture property as a Vector2 block output. In reads the
 * material and property name, stores the offset in result, passes the name through, then calls
 * ActivateTrigger. A missing material routes to Error with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetTextureOffset", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.GetTextureOffset()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - result (Vector2)\r\n")]
    public class MaterialGetTextureOffsetDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		/// <summary>
		/// Declared as a Vector2 output, matching what GetTextureOffset returns.
		/// </summary>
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
			// The error branch writes only errorMessage; result and propertyNameOut are not
			// written.
			if (material == null){
				errorMessage.Value = "Material Instance is NULL";
	            ActivateTrigger("Error");
	            return;
			}
	
	        result.Value = material.GetTextureOffset((string) propertyNameIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			ActivateTrigger();
    	}
    }
}
