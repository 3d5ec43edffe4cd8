/*
 * Maps a set of Camera members onto graph blocks: a value block for the main camera, get and set
 * blocks for field of view and the near and far clip distances, and action blocks for screen
 * width, screen height and clearing. Every block except the main camera one registers Exit and
 * Error triggers and does its work in In. There it casts CameraIn with as, sends a missing input
 * to Error with a message, and otherwise writes its output variable before firing Exit. The
 * setters and DoClear pass the camera back out so blocks can be chained. The main camera block has
 * no triggers and supplies its value through a get callback.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Camera.mainCamera
	//
	// Return value:
	//  The first enabled Camera component that is tagged "MainCamera".
	//  Values: (Camera)
	[VisualLogicBlockAttribute("mainCamera", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescriptionAttribute("Return mainCamera (Camera) property of Camera")]
	public class CameramainCameraGet: LogicBlock
	{
		/// <summary>
		/// There is no entry trigger here. The attribute names, by string, the handler that
		/// supplies this variable's value on a get, so renaming the method means changing this
		/// string too.
		/// </summary>
		[ParameterEventsAttribute(OnGetValueDelegate = "mainCameraOut_onGetValue")]
		public Variable mainCamera;
		public void mainCameraOut_onGetValue(VariableEventArgs args)
		{
			// Whatever Camera.mainCamera returns, including null when no enabled camera carries
			// the tag, is passed through unchecked.
			args.variableValue = Camera.mainCamera;
		}
	}
	// Camera.fov
	//
	// Return value:
	//  The field of view of the camera in degrees.
	//  Values: (Single)
	[VisualLogicBlockAttribute("fov", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescriptionAttribute("Return fov (Single) property of Camera")]
	public class CamerafovGet: LogicBlock
	{
		public Variable CameraIn;
		/// <summary>
		/// This slot is written only on the Exit path; after an Error it keeps whatever the
		/// previous run left.
		/// </summary>
		public Variable fovOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// hasInstance can only be true or false, so exactly one of the two branches below runs
			// and every call fires a trigger.
			// A UnityEngine.Object that has been destroyed compares equal to null through Unity's
			// overloaded equality, so it also takes the Error branch.
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				fovOut.Value = inValue.fov;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.fov
	//
	// Input parameters:
	//  Instance (Camera)
	//  value (Single)
	//
	// Output parameters:
	//  (Camera)
	[VisualLogicBlockAttribute("fov", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescriptionAttribute("Sets fov (Single) property of Camera")]
	public class CamerafovSet: LogicBlock
	{
		public Variable CameraIn;
		public Variable fovIn;
		public Variable CameraOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				// The value is unboxed to Single, so the input must hold exactly a float. A boxed
				// double or int throws InvalidCastException here, and an empty value throws
				// NullReferenceException; neither fires Error.
				inValue.fov = (Single)fovIn.Value;
				// This hands back the same camera object, not a copy, so a following block acts on
				// the camera just changed.
				CameraOut.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.near
	//
	// Return value:
	//  The near clipping plane distance.
	//  Values: (Single)
	[VisualLogicBlockAttribute("near", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescriptionAttribute("Return near (Single) property of Camera")]
	public class CameranearGet: LogicBlock
	{
		public Variable CameraIn;
		public Variable nearOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// Uses the same instance check as the fov getter: empty, wrong-typed or destroyed
			// input goes to Error.
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				nearOut.Value = inValue.near;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.near
	//
	// Input parameters:
	//  Instance (Camera)
	//  value (Single)
	//
	// Output parameters:
	//  (Camera)
	[VisualLogicBlockDescriptionAttribute("Sets near (Single) property of Camera")]
	[VisualLogicBlockAttribute("near", "UnityEngine/Camera", ParentName = "Camera Set")]
	public class CameranearSet: LogicBlock
	{
		public Variable CameraIn;
		public Variable nearIn;
		public Variable CameraOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// The camera is checked before nearIn is cast, so a missing camera reports Error even
			// when the value would also fail.
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				// Only the Single cast checks the input; this block does not compare the value
				// against far.
				inValue.near = (Single)nearIn.Value;
				CameraOut.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.far
	//
	// Return value:
	//  The far clipping plane distance.
	//  Values: (Single)
	[VisualLogicBlockDescriptionAttribute("Return far (Single) property of Camera")]
	[VisualLogicBlockAttribute("far", "UnityEngine/Camera", ParentName = "Camera Get")]
	public class CamerafarGet: LogicBlock
	{
		public Variable CameraIn;
		public Variable farOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				farOut.Value = inValue.far;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.far
	//
	// Input parameters:
	//  Instance (Camera)
	//  value (Single)
	//
	// Output parameters:
	//  (Camera)
	[VisualLogicBlockDescriptionAttribute("Sets far (Single) property of Camera")]
	[VisualLogicBlockAttribute("far", "UnityEngine/Camera", ParentName = "Camera Set")]
	public class CamerafarSet: LogicBlock
	{
		public Variable CameraIn;
		public Variable farIn;
		public Variable CameraOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Camera inValue = CameraIn.Value as Camera;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				// Like the near setter, this writes the value with no range check of its own and
				// returns the same camera.
				inValue.far = (Single)farIn.Value;
				CameraOut.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.GetScreenWidth()
	//
	// Input parameters:
	//  Camera Instance (Camera)
	//
	// Output parameters:
	//  result (Single)
	[VisualLogicBlockAttribute("GetScreenWidth", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescriptionAttribute("Camera.GetScreenWidth()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\nOutput parameters:\r\n - result (Single)\r\n")]
	public class CameraGetScreenWidthDo: LogicBlock
	{
		public Variable CameraIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.LOCAL, typeof(Single), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// This block tests inValue == null directly instead of through a hasInstance flag; the
			// outcome is the same, but the message names "Camera Instance".
			Camera inValue = CameraIn.Value as Camera;
			if(inValue == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// The width is computed once at entry and stored; result does not follow later
				// screen changes until In runs again.
				result.Value = inValue.GetScreenWidth();
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.GetScreenHeight()
	//
	// Input parameters:
	//  Camera Instance (Camera)
	//
	// Output parameters:
	//  result (Single)
	[VisualLogicBlockDescriptionAttribute("Camera.GetScreenHeight()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\nOutput parameters:\r\n - result (Single)\r\n")]
	[VisualLogicBlockAttribute("GetScreenHeight", "UnityEngine/Camera", ParentName = "Camera Do")]
	public class CameraGetScreenHeightDo: LogicBlock
	{
		public Variable CameraIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.LOCAL, typeof(Single), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Camera inValue = CameraIn.Value as Camera;
			if(inValue == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// Read once per entry, like the width block.
				result.Value = inValue.GetScreenHeight();
				ActivateTrigger();
				return;
			}
		}
	}
	// Camera.DoClear()
	//
	// Input parameters:
	//  Camera Instance (Camera)
	//
	[VisualLogicBlockAttribute("DoClear", "UnityEngine/Camera", ParentName = "Camera Do")]
	[VisualLogicBlockDescriptionAttribute("Camera.DoClear()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
	public class CameraDoClearDo: LogicBlock
	{
		public Variable CameraIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Receives the camera itself after DoClear, not a computed value.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			Camera inValue = CameraIn.Value as Camera;
			if(inValue == null)
			{
				errorMessage.Value = "Camera Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				// DoClear runs before result is set, so if it throws, result keeps its previous
				// value and no trigger fires.
				inValue.DoClear();
				result.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
