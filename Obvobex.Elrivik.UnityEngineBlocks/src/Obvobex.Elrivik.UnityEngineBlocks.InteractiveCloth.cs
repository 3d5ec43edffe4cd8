/*
 * Wraps the messaging and instance-ID methods of InteractiveCloth as visual logic blocks, one
 * block per overload, all marked obsolete. Each block's In entry first casts its instance input
 * with as. On null or a wrong type it writes an error message, fires Error and returns before any
 * Unity call is made. Otherwise the messaging blocks call the Unity method with the cast inputs,
 * copy those inputs to the matching output ports, store the instance in result and fire the
 * success trigger, while the GetInstanceID block writes the returned ID to result instead. The
 * SendMessage and BroadcastMessage blocks differ only in which value, parameter and options
 * arguments they pass.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region InteractiveCloth Do
	/// <summary>
	/// Three SendMessage blocks share this display name and parent group and are told apart by
	/// their port sets; this one carries a value argument.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the target object, and any value that is not an InteractiveCloth is treated like
		/// null by the as cast in In.
		/// </summary>
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.InputPort, typeof(object), Name = "value")] public Variable valueIn;
		[Parameter(VariableType.OutputPort, typeof(object), Name = "value")] public Variable valueOut;
		/// <summary>
		/// Receives the same instance on success, so the object can be passed on to later blocks.
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// Registers the Exit and Error triggers that In chooses between.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				// The text is fixed and names the instance port, so a wrong-typed input reports
				// the same NULL message as an empty one.
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// SendMessage looks for a method named methodNameIn on the components of this cloth's
			// GameObject and passes valueIn as its argument. methodNameIn must hold a string or
			// null, since the reference cast throws on any other type.
			InteractiveCloth.SendMessage((string)methodNameIn.Value, valueIn.Value);
			// The echoes are written only after the call returns, so receiving methods run before
			// these outputs change.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			
			// result is assigned only on this path, because the Error path returns before reaching
			// it.
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[VisualLogicBlock("SendMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageDo2 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Only the method name is passed, and this block has no value or options ports.
			InteractiveCloth.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[System.Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class InteractiveClothSendMessageDo3 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// In unboxes this input to SendMessageOptions, so it must hold that enum and not null.
		/// </summary>
		[Parameter(VariableType.InputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
		[Parameter(VariableType.OutputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// The options value decides how Unity reacts when no component has a method of that
			// name, for example whether that case is reported as an error.
			InteractiveCloth.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	/// <summary>
	/// Four BroadcastMessage blocks share this name and group, and this one exposes both the
	/// parameter and options ports.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.BroadcastMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class InteractiveClothBroadcastMessageDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		/// <summary>
		/// The parameter port is typed object, so any value, including null, is accepted and handed
		/// to the receivers.
		/// </summary>
		[Parameter(VariableType.InputPort, typeof(object), Name = "parameter")] public Variable parameterIn;
		[Parameter(VariableType.OutputPort, typeof(object), Name = "parameter")] public Variable parameterOut;
		[Parameter(VariableType.InputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
		[Parameter(VariableType.OutputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Unlike SendMessage, BroadcastMessage also reaches the components of the child
			// GameObjects below the cloth's GameObject. parameterIn goes to each matching method,
			// and optionsIn decides whether a missing receiver is reported.
			InteractiveCloth.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.BroadcastMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class InteractiveClothBroadcastMessageDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.InputPort, typeof(object), Name = "parameter")] public Variable parameterIn;
		[Parameter(VariableType.OutputPort, typeof(object), Name = "parameter")] public Variable parameterOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// This is the same broadcast as the previous block without options, so Unity's default
			// for this overload applies.
			InteractiveCloth.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.BroadcastMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	public class InteractiveClothBroadcastMessageDo2 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// No parameter or options port exists here, so the call takes the method name alone
			// and Unity's defaults fill the rest.
			InteractiveCloth.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[System.Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.BroadcastMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class InteractiveClothBroadcastMessageDo3 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		[Parameter(VariableType.InputPort, typeof(string), Name = "methodName")] public Variable methodNameIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "methodName")] public Variable methodNameOut;
		[Parameter(VariableType.InputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsIn;
		[Parameter(VariableType.OutputPort, typeof(SendMessageOptions), Name = "options")] public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Options without a parameter: receivers are looked up by name across the hierarchy,
			// and optionsIn controls the report when none exists.
			InteractiveCloth.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = InteractiveCloth;
			ActivateTrigger ();
		}
	}
	
	[System.Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescription(@"InteractiveCloth.GetInstanceID()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)

Output parameters:
 - result (Int32)
")]
	public class InteractiveClothGetInstanceIDDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.OutputPort, typeof(string), Name = "Error Message")] public Variable errorMessage;
		/// <summary>
		/// Typed as int, this output carries the ID returned by GetInstanceID rather than the
		/// instance, as in the messaging blocks.
		/// </summary>
		[Parameter(VariableType.OutputPort, typeof(int), Name = "result")] public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			InteractiveCloth InteractiveCloth = InteractiveClothIn.Value as InteractiveCloth;
			if (InteractiveCloth == null)
			{
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// GetInstanceID returns an integer that differs between live Unity objects, so the
			// output can serve as an identity key while the object exists.
			result.Value = InteractiveCloth.GetInstanceID();
			ActivateTrigger ();
		}
	}
	
	#endregion
}
