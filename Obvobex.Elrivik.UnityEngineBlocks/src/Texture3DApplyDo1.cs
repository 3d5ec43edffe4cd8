/*
 * Calls the parameterless Apply on a Texture3D, which uses Unity's default arguments for the
 * upload, and then passes the texture on through result. In fires Error with a message when
 * Texture3DIn does not hold a live Texture3D. Otherwise it fires the unnamed trigger after the
 * call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: Texture3D
    //BlockGetType: UnityEngine.Texture3D
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType:  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: 
    [VisualLogicBlockDescription("Texture3D.Apply()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n\r\n")]
    [VisualLogicBlock("Apply", "UnityEngine/Texture3D", ParentName = "Texture3D Do")]
    public class Texture3DApplyDo1 : LogicBlock
    {
    	    					    				
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
	
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
        	// Check Object Instance
			Texture3D texture3D = Texture3DIn.Value as Texture3D;
			// Apply is skipped and result keeps its old value when the check fails.
			if(texture3D == null) { errorMessage.Value = "Texture3D Instance is NULL"; ActivateTrigger("Error"); 
			     return; }
			  
			// No flag input is read here, so this block needs only the texture.
			texture3D.Apply();
			          	        		         
			// The output is the texture that was just applied, ready for chaining.
			result.Value = texture3D;
			       	                    	    
            ActivateTrigger();
        }
    }
}
