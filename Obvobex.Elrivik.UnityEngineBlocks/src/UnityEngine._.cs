/*
 * Exposes Camera methods inherited from Component (GetComponents, CompareTag, SendMessage,
 * SendMessageUpwards) as visual logic blocks, with one class per overload. When its entry trigger
 * fires, each block reads a Camera from its CameraIn variable and calls the matching Camera method
 * with values cast from its In variables. It then copies each input to the Out variable of the
 * same name, so blocks wired after it can read that value from this node. Every block except
 * CompareTag first checks the instance and sends an unset or non-Camera value to "Error" with a
 * message, without making the call. CompareTag instead picks its exit from the boolean result.
 * Outputs are written only after the Camera call returns.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
 
// Visual Logic Blocks for Camera
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// GetComponents(Type)
	[VisualLogicBlock("GetComponents", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponents()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
    public class CameraGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Holds the target instance. Unlike the fields below, it has no Parameter attribute, and
        /// In reads it through an as cast.
        /// </summary>
        public Variable CameraIn;
        
		/// <summary>
		/// Written only on the failure path, just before Error fires. A successful run does not
		/// clear it, so an earlier message stays in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		/// <summary>
		/// Shares the display name "type" with the input and is told apart only by its Out
		/// direction. In copies typeIn here unchanged.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// Receives the array that Camera.GetComponents returns for the Type read from typeIn.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;
		
        /// <summary>
        /// Declares the exits this block can fire. In fires "Error" by name and otherwise calls
        /// ActivateTrigger with no argument.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null for any value that is not a Camera. Unity's overloaded ==
            // also reports a destroyed Camera as null, so an unset, wrong-typed or destroyed
            // instance all take the Error exit below.
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the call, so result and typeOut keep whatever they held
                // from an earlier run.
                return;
            }
        
			// typeIn is cast directly, so a value that is not a Type throws InvalidCastException
			// before any output is written and before any trigger fires.
			result.Value = camera.GetComponents((Type)typeIn.Value);
			// Passes the input through so that blocks wired after this one read the same Type from
			// this node.
			typeOut.Value = typeIn.Value;
			
            // Reached only after the Camera call has returned normally, so both outputs are
            // already set when this exit fires.
            ActivateTrigger();
        }
    }

	// GetComponents(Type,List<Component>)
	[VisualLogicBlock("GetComponents", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.GetComponents()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
    public class CameraGetComponentsDo1 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// The caller supplies this list. Camera.GetComponents(Type, List&lt;Component&gt;) fills
		/// this object in place instead of returning an array.
		/// </summary>
		[Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		
		/// <summary>
		/// Receives the same List reference as resultsIn, so after In runs both variables point at
		/// the filled list.
		/// </summary>
		[Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		/// <summary>
		/// Has no Parameter attribute. On success, In sets it to the Camera instance itself.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Both inputs are cast directly. A results value that is not a List<Component> throws
			// InvalidCastException before any output changes.
			camera.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Copies the reference, not the contents. Because List<T> is a reference type, a later
			// edit through either variable shows through both.
			resultsOut.Value = resultsIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// CompareTag(String)
	[VisualLogicBlock("CompareTag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.CompareTag()

Input parameters:
 - Camera Instance (Camera)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
    public class CameraCompareTagDo : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		/// <summary>
		/// The tag string is passed straight to Camera.CompareTag, which tests it for an exact
		/// match with the GameObject's tag.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
        /// <summary>
        /// Registers TRUE and FALSE instead of Exit and Error. This block has no error exit, so
        /// nothing in it reports a missing Camera.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses a direct cast rather than as. A non-Camera value throws InvalidCastException
            // here, and a null value leaves camera null for the call below, which then throws.
            Camera camera = (Camera)CameraIn.Value;
        
			// Stored before branching so that the Out variable holds the answer on whichever exit
			// fires.
			result.Value = camera.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			// Unboxes the bool just written. True goes through the parameterless ActivateTrigger
			// and false fires "FALSE" by name. For example, a Camera tagged "Untagged" checked
			// against "Player" sets result to false and takes FALSE.
			if ((bool)result.Value)
            	ActivateTrigger();
            else
				ActivateTrigger("FALSE");
        }
    }

	// SendMessageUpwards(String,Object,SendMessageOptions)
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
    public class CameraSendMessageUpwardsDo : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// Any object, including null, is forwarded as the single argument to the receiving method.
		/// </summary>
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		
		/// <summary>
		/// Unboxed to SendMessageOptions on the call line, so an unset (null) value throws
		/// NullReferenceException there, before anything is sent.
		/// </summary>
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. On success, In sets it to the Camera instance rather than to
		/// anything the receiver returns.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // Returning here means no message is sent and none of the echo outputs change.
                return;
            }
        
			// Calls the named method on components of the Camera's GameObject and then of each
			// ancestor. With RequireReceiver, Unity logs an error when no component has the
			// method; DontRequireReceiver skips that log.
			camera.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// Echoes all three inputs only after the send has returned, so receivers that read
			// these Out variables during the send still see the previous values.
			optionsOut.Value = optionsIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessageUpwards(String,Object)
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
    public class CameraSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Has no Parameter attribute. It receives the Camera instance after a successful send.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Without an options argument, Unity applies its default, RequireReceiver. An
			// unmatched method name is therefore logged as an error but still leaves this block on
			// its success exit.
			camera.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessageUpwards(String)
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
    public class CameraSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success, like its siblings.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Passes only the method name, so the receiver is invoked with no argument value from
			// this block.
			camera.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessageUpwards(String,SendMessageOptions)
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessageUpwards()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
    public class CameraSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Sends no value but lets the caller choose whether a missing receiver is logged.
			// optionsIn must hold a SendMessageOptions, or the unboxing cast throws before the
			// send.
			camera.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessage(String,Object,SendMessageOptions)
	[VisualLogicBlock("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
    public class CameraSendMessageDo : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Unlike the Upwards blocks, this reaches only components on the Camera's own
			// GameObject, not its parents. The value and options are cast exactly as in the
			// Upwards variant.
			camera.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessage(String,Object)
	[VisualLogicBlock("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
    public class CameraSendMessageDo1 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Uses Unity's default RequireReceiver behaviour, so an unmatched name on the Camera's
			// GameObject is logged. The success exit still fires afterwards.
			camera.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessage(String)
	[VisualLogicBlock("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
    public class CameraSendMessageDo2 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Sends the name alone to components on the Camera's GameObject, with no argument
			// value.
			camera.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = camera;
			
            ActivateTrigger();
        }
    }

	// SendMessage(String,SendMessageOptions)
	[VisualLogicBlock("SendMessage", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
	[VisualLogicBlockDescription(@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
    public class CameraSendMessageDo3 : LogicBlock
    {
        public Variable CameraIn;
        
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute. It is set to the Camera on success.
		/// </summary>
		public Variable result;
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            if (camera == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
        
			// Both inputs are cast on this line. A null or non-enum optionsIn throws here, so the
			// name echo below and the success exit are skipped together.
			camera.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Written last, just before the success exit, so it is only ever the Camera that
			// handled the send.
			result.Value = camera;
			
            ActivateTrigger();
        }
    }
}
