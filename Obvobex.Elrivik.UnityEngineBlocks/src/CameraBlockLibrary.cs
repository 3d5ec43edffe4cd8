/*
 * Exposes single UnityEngine.Camera properties as visual logic blocks: each class either reads one
 * property into an output variable or writes an input variable into that property. Every block
 * follows the same path. OnInitializeDefaultData registers the "Exit" and "Error" outputs. In then
 * casts CameraIn to a Camera. A missing or unusable camera writes a message and fires "Error".
 * Otherwise In reads or writes the property and calls the parameterless ActivateTrigger. Set
 * blocks also pass the same camera on through CameraOut, so several setters can be chained on one
 * camera. Blocks share no state; each works only on its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region targetTexture

	/// <summary>
	/// Get block for the render target. A camera with no target texture yields null here, and that
	/// still takes the success path, so only the Error trigger signals failure.
	/// </summary>
	[VisualLogicBlock("targetTexture", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return targetTexture (RenderTexture) property of Camera")]
	public class CameratargetTextureGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a UnityEngine.Camera. The as-cast below treats any other value the same
		/// as null, including another component on the same object.
		/// </summary>
		public Variable CameraIn;

		public Variable targettextureOut;


		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds the text from
		/// any earlier failure.
		/// </summary>
		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the outputs that In fires; the name "Error" here must match the
		/// ActivateTrigger("Error") calls exactly.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			// The as-cast returns null instead of throwing when the value is missing or of another
			// type, so both cases reach the Error branch.
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			// Unity's overloaded equality also reports a destroyed Camera as null, so a destroyed
			// camera is rejected here rather than failing on the property access.
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				// The output variable keeps its previous value on this path, so blocks reached
				// from Error should not rely on it.
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The reading is taken once per run; the output does not follow later changes to
				// the camera until In fires again.
				targettextureOut.Value = _Camera.targetTexture;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set block: writes the input texture into the camera and then passes the same camera on for
	/// chaining.
	/// </summary>
	[VisualLogicBlock("targetTexture", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets targetTexture (RenderTexture) property of Camera")]
	public class CameratargetTextureSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable targetTextureIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// This is a reference cast: a null input clears the camera's target texture, while
				// a value of another type throws InvalidCastException instead of reaching the
				// Error trigger.
				_Camera.targetTexture = (UnityEngine.RenderTexture)targetTextureIn.Value;
				// Assigned only after the property write, so when the cast throws, CameraOut and
				// both triggers are skipped.
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	
	#endregion   
	
	#region pixelWidth

	/// <summary>
	/// Get block only; the pixel width of the camera's viewport is a read-only Camera property.
	/// </summary>
	[VisualLogicBlock("pixelWidth", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return pixelWidth (Single) property of Camera")]
	public class CamerapixelWidthGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable pixelwidthOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Stores the value current at the moment In runs; a later resize or viewport
				// change is seen only on the next run.
				pixelwidthOut.Value = _Camera.pixelWidth;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region pixelHeight

	/// <summary>
	/// Get block only; it mirrors the pixelWidth block for the viewport height.
	/// </summary>
	[VisualLogicBlock("pixelHeight", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return pixelHeight (Single) property of Camera")]
	public class CamerapixelHeightGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable pixelheightOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Taken together with the width from the block above, this gives the aspect ratio,
				// for example 1920 by 1080 gives about 1.78.
				pixelheightOut.Value = _Camera.pixelHeight;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region cameraToWorldMatrix

	/// <summary>
	/// Get block for the matrix that maps camera space to world space; no Set block is defined for
	/// it in this file.
	/// </summary>
	[VisualLogicBlock("cameraToWorldMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return cameraToWorldMatrix (Matrix4x4) property of Camera")]
	public class CameracameraToWorldMatrixGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable cameratoworldmatrixOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The matrix is read fresh on each run, so it reflects the camera transform at the
				// moment In fires.
				cameratoworldmatrixOut.Value = _Camera.cameraToWorldMatrix;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region worldToCameraMatrix

	/// <summary>
	/// Get block for the world-to-camera (view) matrix; it pairs with the Set block below.
	/// </summary>
	[VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return worldToCameraMatrix (Matrix4x4) property of Camera")]
	public class CameraworldToCameraMatrixGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable worldtocameramatrixOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Reading after a Set block in the same chain returns the matrix that the Set
				// block wrote.
				worldtocameramatrixOut.Value = _Camera.worldToCameraMatrix;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set block for the view matrix. The camera uses the matrix given here in place of one derived
	/// from its transform.
	/// </summary>
	[VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets worldToCameraMatrix (Matrix4x4) property of Camera")]
	public class CameraworldToCameraMatrixSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable worldToCameraMatrixIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Unboxing cast: the value must be a boxed Matrix4x4, and null or any other type
				// throws before CameraOut or a trigger is reached.
				_Camera.worldToCameraMatrix = (UnityEngine.Matrix4x4)worldToCameraMatrixIn.Value;
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region projectionMatrix

	/// <summary>
	/// Get block for the projection matrix; it pairs with the Set block below.
	/// </summary>
	[VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return projectionMatrix (Matrix4x4) property of Camera")]
	public class CameraprojectionMatrixGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable projectionmatrixOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The result depends on the camera's projection settings at the time of the run,
				// so read it after any setter in the chain, not before.
				projectionmatrixOut.Value = _Camera.projectionMatrix;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Set block for the projection matrix. Use it to supply a custom projection, then pass the
	/// camera on through CameraOut.
	/// </summary>
	[VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets projectionMatrix (Matrix4x4) property of Camera")]
	public class CameraprojectionMatrixSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable projectionMatrixIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Unboxing cast to Matrix4x4: a null input throws NullReferenceException and a
				// wrong type throws InvalidCastException, so neither reaches the Error trigger.
				_Camera.projectionMatrix = (UnityEngine.Matrix4x4)projectionMatrixIn.Value;
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region velocity

	/// <summary>
	/// Get block only. Velocity is a read-only Camera property, so there is no setter.
	/// </summary>
	[VisualLogicBlock("velocity", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return velocity (Vector3) property of Camera")]
	public class CameravelocityGet : LogicBlock
	{
		public Variable CameraIn;

		/// <summary>
		/// Unlike the other outputs in this file, this field carries a Parameter attribute that
		/// declares its type, Vector3, and its display name.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector3),Name="velocity")]
		public Variable velocityOut;

		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Vector3 is a struct, so the output holds the value read at this moment, not a
				// live link to the camera.
				velocityOut.Value = _Camera.velocity;
				ActivateTrigger();
			}
		}
	}

	#endregion   
	
	#region clearFlags

	/// <summary>
	/// Get block for how the camera clears the screen before drawing.
	/// </summary>
	[VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return clearFlags (CameraClearFlags) property of Camera")]
	public class CameraclearFlagsGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable clearflagsOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The output holds a CameraClearFlags enum value, which is the type the matching
				// Set block expects back.
				clearflagsOut.Value = _Camera.clearFlags;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set block for the clear mode; it pairs with the Get block above.
	/// </summary>
	[VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets clearFlags (CameraClearFlags) property of Camera")]
	public class CameraclearFlagsSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable clearFlagsIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Unboxing to CameraClearFlags: a boxed CameraClearFlags value such as
				// CameraClearFlags.Skybox passes, while null throws before CameraOut is written.
				_Camera.clearFlags = (UnityEngine.CameraClearFlags)clearFlagsIn.Value;
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region stereoEnabled

	/// <summary>
	/// Get block only; stereoEnabled is read-only on Camera.
	/// </summary>
	[VisualLogicBlock("stereoEnabled", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return stereoEnabled (Boolean) property of Camera")]
	public class CamerastereoEnabledGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable stereoenabledOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The output holds a bool taken at the moment of the run.
				stereoenabledOut.Value = _Camera.stereoEnabled;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region stereoSeparation

	/// <summary>
	/// Get block for the stereo eye separation; it pairs with the Set block below.
	/// </summary>
	[VisualLogicBlock("stereoSeparation", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return stereoSeparation (Single) property of Camera")]
	public class CamerastereoSeparationGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable stereoseparationOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Reads the current value as a float, which is the type the matching Set block
				// needs.
				stereoseparationOut.Value = _Camera.stereoSeparation;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set block for the stereo eye separation.
	/// </summary>
	[VisualLogicBlock("stereoSeparation", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets stereoSeparation (Single) property of Camera")]
	public class CamerastereoSeparationSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable stereoSeparationIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Unboxing requires exactly float: a boxed 0.022f passes, but a boxed double 0.022
				// or an int 0 throws InvalidCastException.
				_Camera.stereoSeparation = (System.Single)stereoSeparationIn.Value;
				// Passing the camera on lets a following block, such as the convergence setter,
				// act on the same camera.
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region stereoConvergence

	/// <summary>
	/// Get block for the stereo convergence distance; it pairs with the Set block below.
	/// </summary>
	[VisualLogicBlock("stereoConvergence", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return stereoConvergence (Single) property of Camera")]
	public class CamerastereoConvergenceGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable stereoconvergenceOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The output holds a float, ready to feed back into the Set block without
				// conversion.
				stereoconvergenceOut.Value = _Camera.stereoConvergence;
				ActivateTrigger();
			}
		}
	}
	
	
	/// <summary>
	/// Set block for the stereo convergence distance.
	/// </summary>
	[VisualLogicBlock("stereoConvergence", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets stereoConvergence (Single) property of Camera")]
	public class CamerastereoConvergenceSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable stereoConvergenceIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Same exact-type rule as stereoSeparation: the value must be a boxed float. A
				// double or int throws instead of reaching the Error trigger.
				_Camera.stereoConvergence = (System.Single)stereoConvergenceIn.Value;
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region useOcclusionCulling

	/// <summary>
	/// Get block for the occlusion culling switch; it pairs with the Set block below.
	/// </summary>
	[VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return useOcclusionCulling (Boolean) property of Camera")]
	public class CamerauseOcclusionCullingGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable useocclusioncullingOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// The output holds a bool, which can be wired straight into the matching setter.
				useocclusioncullingOut.Value = _Camera.useOcclusionCulling;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Set block for the occlusion culling switch.
	/// </summary>
	[VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets useOcclusionCulling (Boolean) property of Camera")]
	public class CamerauseOcclusionCullingSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable useOcclusionCullingIn;

		public Variable CameraOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Unboxing to bool: the value must be a boxed Boolean, and null or any other type,
				// such as an int 1, throws.
				_Camera.useOcclusionCulling = (System.Boolean)useOcclusionCullingIn.Value;
				// Written only after the switch has been applied, so CameraOut never carries a
				// camera whose write failed.
				CameraOut.Value = _Camera;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region layerCullDistances

	/// <summary>
	/// Get block only. This file defines no setter for layerCullDistances.
	/// </summary>
	[VisualLogicBlock("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return layerCullDistances (Single[]) property of Camera")]
	public class CameralayerCullDistancesGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable layerculldistancesOut;


		[Parameter(VariableType.Output,typeof(System.String),Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// check input variables 
			bool nilCheck = true;
			
			var _Camera = CameraIn.Value as UnityEngine.Camera;
			
			nilCheck = (_Camera != null);
			
			if (!nilCheck)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else if (nilCheck == true)
			{
				// Passes on the whole float array returned by the camera's getter as a single
				// value, with no per-layer indexing done here.
				layerculldistancesOut.Value = _Camera.layerCullDistances;
				ActivateTrigger();
			}
		}
	}
	#endregion   

	
}
