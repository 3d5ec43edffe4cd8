/*
 * Fetches the native graphics-API handle of a Texture3D as an IntPtr, for code that works with the
 * graphics API directly. In checks Texture3DIn, stores the pointer in result and fires the unnamed
 * trigger. When the instance is missing it sets errorMessage and fires the Error trigger
 * registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: Texture3D
    //BlockGetType: UnityEngine.Texture3D;System.IntPtr
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: IntPtr  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: 
    [VisualLogicBlockDescription("Texture3D.GetNativeTexturePtr()\r\n\r\nInput parameters:\r\n - Texture3D Instance (Texture3D)\r\n\r\nOutput parameters:\r\n - result (IntPtr)\r\n")]
    [VisualLogicBlock("GetNativeTexturePtr", "UnityEngine/Texture3D", ParentName = "[Inherited] Texture3D Do")]
    public class Texture3DGetNativeTexturePtrDo : LogicBlock
    {
    	    					    			    				
		public Variable Texture3DIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// The Parameter attribute types this output as System.IntPtr, which matches the value
		/// GetNativeTexturePtr returns.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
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
			// A null, mistyped or destroyed texture ends here and result keeps its previous value.
			if(texture3D == null) { errorMessage.Value = "Texture3D Instance is NULL"; ActivateTrigger("Error"); 
			     return; }
			  
			// The block only reads the handle. The texture resource itself stays owned by Unity,
			// and the pointer is boxed into result as it is.
			result.Value = texture3D.GetNativeTexturePtr();
			       	                    	    
            ActivateTrigger();
        }
    }
}
