/*
 * Wraps a Skybox's inherited SendMessage, BroadcastMessage and GetInstanceID calls as visual logic
 * blocks, one class per overload. Each block's In entry reads the Skybox from its input variable.
 * When the Skybox is missing, it sets an error message, fires Error and stops. Otherwise it makes
 * the Unity call, copies its inputs unchanged to the matching outputs, writes the Skybox (or the
 * ID) to result and fires the unnamed trigger. The blocks share no state: each keeps only its own
 * Variable fields, and OnInitializeDefaultData registers the Exit and Error output triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	/// <summary>
	/// Calls SendMessage with a method name and one argument; Unity invokes that method, passing
	/// value, on each MonoBehaviour on the Skybox's GameObject that defines it.
	/// </summary>
	[VisualLogicBlockDescription("Skybox.SendMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
" - value (Object)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxSendMessageDo1 : LogicBlock
	{
		/// <summary>
		/// Registers the two named output triggers; In fires "Error" by name and calls
		/// ActivateTrigger() with no name on success.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		/// <summary>
		/// Input and output share the display name methodName and differ only in direction.
		/// </summary>
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		[Parameter(VariableType.Input,	typeof(object), 	Name = "value"      	)] public Variable valueIn;
		[Parameter(VariableType.Output,	typeof(object), 	Name = "value"      	)] public Variable valueOut;
		/// <summary>
		/// This field has no Parameter attribute. On success it is set to the Skybox itself rather
		/// than to a return value, which lets a following block reuse the instance.
		/// </summary>
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			// A missing input, an input of another type and a destroyed Skybox all come out null
			// here, through `as` and Unity's overloaded ==.
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// An exception thrown by the cast or by the call leaves In before any output is
			// written and before any trigger fires.
			skyboxObject.SendMessage
			(
				(string)methodNameIn.Value ,
				valueIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 
			// The output gets the same object reference that was given as input, so a mutable
			// argument is shared, not copied.
			valueOut.Value = valueIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			// Reached only when the Skybox was found and the call returned normally.
			ActivateTrigger();
			return;
		}
	}


	/// <summary>
	/// This overload takes only a method name: Unity calls the method with no argument and uses the
	/// default options, which log an error when nothing on the GameObject has that method.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.SendMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
	public class SkyboxSendMessageDo2 : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		/// <summary>
		/// result has no Parameter attribute and ends up holding the Skybox, since SendMessage
		/// returns nothing.
		/// </summary>
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			skyboxObject.SendMessage
			(
				(string)methodNameIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Takes a method name plus SendMessageOptions; passing DontRequireReceiver lets the call
	/// finish without an error log when nothing on the GameObject handles the message.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.SendMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n")]
	public class SkyboxSendMessageDo3 : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		/// <summary>
		/// The options input and output share the name options; after the call, the output is
		/// filled from this input unchanged.
		/// </summary>
		[Parameter(VariableType.Input,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsIn;
		[Parameter(VariableType.Output,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsOut;
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The options cast is an unboxing cast, so a null options input throws before
			// SendMessage runs.
			skyboxObject.SendMessage
			(
				(string)methodNameIn.Value ,
				(SendMessageOptions)optionsIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 
			optionsOut.Value = optionsIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}
	
	/// <summary>
	/// BroadcastMessage reaches the Skybox's GameObject and all of its children, not just one
	/// object, with the given parameter and options.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
" - parameter (Object)\r\n" +
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - parameter (System.Object)\r\n" +
" - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class SkyboxBroadcastMessageDo : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		/// <summary>
		/// Declared typeof(object): any value may be broadcast, and it arrives as the receiving
		/// method's single argument.
		/// </summary>
		[Parameter(VariableType.Input,	typeof(object), 	Name = "parameter"  	)] public Variable parameterIn;
		[Parameter(VariableType.Output,	typeof(object), 	Name = "parameter"  	)] public Variable parameterOut;
		[Parameter(VariableType.Input,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsIn;
		[Parameter(VariableType.Output,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsOut;
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The arguments follow the order of Unity's overload: name, parameter, options.
			// parameterIn is passed without a cast, so any value, null included, reaches the call.
			skyboxObject.BroadcastMessage
			(
				(string)methodNameIn.Value ,
				parameterIn.Value ,
				(SendMessageOptions)optionsIn.Value 
			);
			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 
			parameterOut.Value = parameterIn.Value; 
			optionsOut.Value = optionsIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Broadcasts with a parameter but no options, so the default options apply and a missing
	/// receiver is logged as an error.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
" - parameter (Object)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - parameter (System.Object)\r\n")]
	public class SkyboxBroadcastMessageDo1 : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		[Parameter(VariableType.Input,	typeof(object), 	Name = "parameter"  	)] public Variable parameterIn;
		[Parameter(VariableType.Output,	typeof(object), 	Name = "parameter"  	)] public Variable parameterOut;
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			skyboxObject.BroadcastMessage
			(
				(string)methodNameIn.Value ,
				parameterIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 
			// Passes the argument through so that later blocks can read what was sent.
			parameterOut.Value = parameterIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}

	/// <summary>
	/// Broadcasts with only a method name: each matching method across the GameObject and its
	/// children is called with no argument.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n")]
	public class SkyboxBroadcastMessageDo2 : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			skyboxObject.BroadcastMessage
			(
				(string)methodNameIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Broadcasts with options but no argument; passing DontRequireReceiver avoids the error log
	/// when no object in the hierarchy has the method.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - methodName (String)\r\n" +
" - options (SendMessageOptions)\r\n")]
	public class SkyboxBroadcastMessageDo3 : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		[Parameter(VariableType.Input,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameIn;
		[Parameter(VariableType.Output,	typeof(string), 	Name = "methodName" 	)] public Variable methodNameOut;
		[Parameter(VariableType.Input,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsIn;
		[Parameter(VariableType.Output,	typeof(SendMessageOptions), 	Name = "options"    	)] public Variable optionsOut;
		public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Both casts run before the broadcast, so a method name of the wrong type or a bad
			// options value throws with nothing sent.
			skyboxObject.BroadcastMessage
			(
				(string)methodNameIn.Value ,
				(SendMessageOptions)optionsIn.Value 
			);

			// Redirect Values to Output parameters if any.
			methodNameOut.Value = methodNameIn.Value; 
			optionsOut.Value = optionsIn.Value; 

			// Output parameters
			result.Value = skyboxObject;

			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Unlike the message blocks, result here is an int Parameter that holds the Skybox's instance
	/// ID, which Unity keeps unique among loaded objects. No Skybox is passed on.
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	[VisualLogicBlockDescription("Skybox.GetInstanceID()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Skybox Instance (Skybox)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - result (Int32)\r\n")]
	public class SkyboxGetInstanceIDDo : LogicBlock
	{
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit"); 
			RegisterOutputTrigger("Error"); 
		}

		public Variable SkyboxIn;
		[Parameter(VariableType.Output, typeof(string), 	Name = "Error Message" 	)] public Variable errorMessage;
		/// <summary>
		/// Declared typeof(int) because GetInstanceID returns an int, which is boxed on assignment.
		/// </summary>
		[Parameter(VariableType.Output,	typeof(int), 	Name = "result"        	)] public Variable result;

		[EntryTrigger()]
		public void In()
		{
			var skyboxObject = SkyboxIn.Value as UnityEngine.Skybox;
			if (skyboxObject == null)
			{
				// Only this message is set on failure; result keeps its earlier value.
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Output parameters
			result.Value = skyboxObject.GetInstanceID();

			ActivateTrigger();
			return;
		}
	}
} 
