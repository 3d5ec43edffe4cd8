/*
 * Uploads pending pixel changes of a Texture3D by calling Apply with a caller-chosen updateMipmaps
 * flag, then echoes the flag and passes the texture on. In checks the instance, calls Apply,
 * copies updateMipmapsIn to updateMipmapsOut and stores the texture in result. It then fires the
 * unnamed trigger. A missing texture sets errorMessage and fires the Error trigger registered in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: Texture3D;bool;bool
    //BlockGetType: UnityEngine.Texture3D;System.Boolean;System.Boolean
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: bool  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: 
    [VisualLogicBlock("Apply", "UnityEngine/Texture3D", ParentName = "Texture3D Do")]
    [VisualLogicBlockDescription("Texture3D.Apply()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n - updateMipmaps (Boolean)\r\n\r\nOutput parameters:\r\n - updateMipmaps (Boolean)\r\n")]
    public class Texture3DApplyDo : LogicBlock
    {
    	    	    					    				
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		            
		[Parameter(VariableType.In, typeof(bool), Name = "updateMipmaps")]    
		public Variable updateMipmapsIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "updateMipmaps")]    
		public Variable updateMipmapsOut;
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
			// A null, mistyped or destroyed texture stops here. Apply is not called and none of
			// the outputs are written.
			if(texture3D == null) { errorMessage.Value = "Texture3D Instance is NULL"; ActivateTrigger("Error"); 
			     return; }
			  
			// The flag must be a boxed bool, or the cast throws before Apply runs and no trigger
			// fires. When it is true, Unity also recalculates the mipmap levels from the base
			// level.
			texture3D.Apply(                 (bool)updateMipmapsIn.Value                                    );
			          	
			// The boxed input object is passed along unchanged, so true in gives true out. The
			// output is written only after Apply has returned.
			updateMipmapsOut.Value = updateMipmapsIn.Value;
			          	        		         
			// result holds the same texture instance after the upload.
			result.Value = texture3D;
			       	                    	    
            ActivateTrigger();
        }
    }
}
