/*
 * Fetches the native texture ID of a Texture3D and publishes it as an int in result.
 * OnInitializeDefaultData registers the Exit and Error triggers. In checks the instance, and then
 * either reports the failure through errorMessage and Error, or stores the ID and fires the
 * unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: Texture3D
    //BlockGetType: UnityEngine.Texture3D;System.Int32
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: int  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: 
    [VisualLogicBlock("GetNativeTextureID", "UnityEngine/Texture3D", ParentName = "[Inherited] Texture3D Do")]
    [VisualLogicBlockDescription("Texture3D.GetNativeTextureID()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class Texture3DGetNativeTextureIDDo : LogicBlock
    {
    	    					    			    				
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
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
			// On this path GetNativeTextureID is not called and result is not written.
			if(texture3D == null) { errorMessage.Value = "Texture3D Instance is NULL"; ActivateTrigger("Error"); 
			     return; }
			  
			// The int is whatever the active graphics backend reports for this texture. It is
			// boxed into result without any interpretation.
			result.Value = texture3D.GetNativeTextureID();
			       	                    	    
            ActivateTrigger();
        }
    }
}
