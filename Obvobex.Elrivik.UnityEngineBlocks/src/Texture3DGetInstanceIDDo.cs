/*
 * Reads the instance ID that Unity assigns to a Texture3D object and outputs it as an int in
 * result. The class is marked System.Obsolete, and its attribute files it under the inherited
 * "Texture3D Do" group. In validates Texture3DIn, then either stores the ID and fires the unnamed
 * trigger, or sets errorMessage and fires Error.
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
    [System.Obsolete]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Texture3D", ParentName = "[Inherited] Texture3D Do")]
    [VisualLogicBlockDescription("Texture3D.GetInstanceID()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class Texture3DGetInstanceIDDo : LogicBlock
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
			// A missing, mistyped or destroyed texture takes the Error path and leaves result
			// unchanged.
			if(texture3D == null) { errorMessage.Value = "Texture3D Instance is NULL"; ActivateTrigger("Error"); 
			     return; }
			  
			// Unity instance IDs are unique among live objects within one session but are not kept
			// across sessions. The value therefore suits runtime lookups, not saved data.
			result.Value = texture3D.GetInstanceID();
			       	                    	    
            ActivateTrigger();
        }
    }
}
