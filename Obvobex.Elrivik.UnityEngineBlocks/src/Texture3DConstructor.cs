/*
 * Creates a new Texture3D from width, height, depth, format and mipmap inputs, hands it on through
 * result, and echoes every input on a matching output. Construction and echoing share one try
 * block. Any failure therefore ends on the Error trigger with a fixed message, whether an input
 * does not unbox to its type or the Texture3D constructor rejects the arguments.
 * OnInitializeDefaultData registers the Exit and Error triggers used by In.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: int;int;int;TextureFormat;bool
    //BlockGetType: System.Int32;System.Int32;System.Int32;UnityEngine.TextureFormat;System.Boolean
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: Texture3D  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: Texture3D Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n - result (Instance of Texture3D)\r\n - errorMessage (String)\r\n
    [VisualLogicBlock("Instance", "UnityEngine/Texture3D", ParentName = "Texture3D Create")]
    [VisualLogicBlockDescription("Texture3D Constructor\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depth (Int32)\r\n - format (TextureFormat)\r\n - mipmap (Boolean)\r\n - result (Instance of Texture3D)\r\n - errorMessage (String)\r\n")]
    public class Texture3DConstructor : LogicBlock
    {
    	           	    	    	    	        	        	
		[Parameter(VariableType.In, typeof(int), Name= "width")
        ]
		public Variable widthIn;
        		
		[Parameter(VariableType.Out, typeof(int), Name= "width")
        ]
		public Variable widthOut;
		        	        	        	        	
		[Parameter(VariableType.In, typeof(int), Name= "height")
        ]
		public Variable heightIn;
        		
		[Parameter(VariableType.Out, typeof(int), Name= "height")
        ]
		public Variable heightOut;
		       	
		/// <summary>
		/// depthIn is unboxed as int alongside width and height, so it must hold a boxed int.
		/// </summary>
		public Variable depthIn;
		        		
		public Variable depthOut;
		        	        	        	        	
		[Parameter(VariableType.In, typeof(TextureFormat), Name= "format")
        ]
		public Variable formatIn;
        		
		[Parameter(VariableType.Out, typeof(TextureFormat), Name= "format")
        ]
		public Variable formatOut;
		        	        	        	        	
		[Parameter(VariableType.In, typeof(bool), Name= "mipmap")
        ]
		public Variable mipmapIn;
        		
		[Parameter(VariableType.Out, typeof(bool), Name= "mipmap")
        ]
		public Variable mipmapOut;
		       		
		/// <summary>
		/// result receives the new texture only after construction succeeds. On failure it keeps
		/// its previous value.
		/// </summary>
		public Variable result;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {       		        			
			// The try covers the casts, the constructor, the echoes and the success trigger
			// together.
			try {
			// Every cast is an unboxing conversion and needs the exact type. A boxed long 16 or
			// double 16.0 for width throws, and control jumps to the catch before any echo is
			// written.
			result.Value = new Texture3D(	(int)widthIn.Value, 	(int)heightIn.Value, 	(int)depthIn.Value, 	(TextureFormat)formatIn.Value, 	(bool)mipmapIn.Value );
			    // The echoes run only after result is set, and each passes the same boxed object
			    // that came in.
			    widthOut.Value = widthIn.Value;
			    heightOut.Value = heightIn.Value;
			    depthOut.Value = depthIn.Value;
			    formatOut.Value = formatIn.Value;
			    mipmapOut.Value = mipmapIn.Value;
			    // Because this call sits inside the try, an exception raised by it is caught by
			    // the same handler and also leads to the Error trigger.
			    ActivateTrigger(); 							
			} catch { errorMessage.Value = "Object creation error!";  ActivateTrigger("Error"); 
				                                                                     // The exception is discarded, so errorMessage holds
				                                                                     // the same fixed text whatever went wrong.
				                                                                     return; }
        }
    }
}
