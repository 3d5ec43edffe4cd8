/*
 * Writes a float to a named material property as a graph block. In applies the value, passes the
 * name and value through to their output variables, puts the modified material in result, then
 * calls ActivateTrigger. A missing material sets errorMessage and fires Error without touching
 * anything else.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("SetFloat", "UnityEngine/Material", ParentName = "Material Do")]
    [VisualLogicBlockDescription("Material.SetFloat()\r\n\r\nInput parameters:\r\n - Material Instance (Material)\r\n - propertyName (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - value (Single)\r\n")]
    public class MaterialSetFloatDo : LogicBlock {
		public Variable MaterialIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
	

    	public Variable propertyNameIn;
		
		public Variable propertyNameOut;
		
		public Variable valueIn;
		
		public Variable valueOut;
		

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
	
	        // Unboxing to float throws for a boxed double or int, so the value input must hold
	        // exactly a Single.
	        material.SetFloat((string) propertyNameIn.Value, (float) valueIn.Value);

	        propertyNameOut.Value = propertyNameIn.Value;
			
			valueOut.Value = valueIn.Value;
			
			result.Value = material;
	
	        ActivateTrigger();
    	}
    }
}
