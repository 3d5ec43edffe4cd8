/*
 * Exposes Unity's message-sending methods and GetInstanceID on a SpringJoint2D as visual logic
 * blocks, plus an equality test for two ScaleMode values. Each block registers its output triggers
 * in OnInitializeDefaultData. When its entry trigger In fires, the block reads its input
 * Variables, checks that a joint was supplied, calls one Unity method, echoes each input to the
 * matching output, and then fires a trigger. A missing or wrong-typed joint stores an error
 * message and fires "Error" instead. Blocks share no state beyond their own Variables, and
 * overloads differ only in which of methodName, value or parameter, and options they forward.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region API SpringJoint2D

	#region SpringJoint2D.SendMessageUpwards()


	/// <summary>
	/// Wraps the one-argument SendMessageUpwards, which Unity delivers to the joint's GameObject
	/// and its ancestors. The description text is what the editor shows. The VisualLogicBlock
	/// attribute files the block under the "UnityEngine/SpringJoint2D" category and the
	/// "[Inherited] SpringJoint2D Do" parent, which every SpringJoint2D block in this file shares.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessageUpwards()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageUpwardsDo2 : LogicBlock
	{
		/// <summary>
		/// Has no Parameter attribute, unlike the ports below. In accepts it only when it holds a
		/// SpringJoint2D, because the as cast turns any other object into null.
		/// </summary>
		public Variable SpringJoint2DIn;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves in place whatever message
		/// an earlier failed run stored.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Receives the joint itself on success rather than a return value, since
		/// SendMessageUpwards returns nothing. Like the joint input, it carries no Parameter
		/// attribute.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers "Exit" and "Error". In names "Error" explicitly when it fails and otherwise
		/// calls ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs once per activation and ends on exactly one trigger, or on none if the Unity call
		/// throws.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a wrong type. Comparing the typed local with null also
			// uses Unity's overloaded equality, so a destroyed joint takes the Error branch as
			// well.
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// A methodName input that is not a string reaches Unity as null.
			springJoint2D.SendMessageUpwards(methodNameIn.Value as string);
			// Outputs are written only after the Unity call returns, so an exception from the call
			// leaves the outputs untouched and fires no trigger.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessageUpwards()
	#region SpringJoint2D.SendMessageUpwards()


	/// <summary>
	/// Same as the block above, with an added SendMessageOptions input that is forwarded to Unity
	/// and echoed back out.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessageUpwards()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The unboxing cast needs optionsIn to hold a SendMessageOptions value. A null or
			// differently typed value throws here, after the joint check has passed, so such input
			// never reaches the Error trigger.
			springJoint2D.SendMessageUpwards(methodNameIn.Value as string, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Echoes the options unchanged, so downstream blocks see exactly what was sent.
			optionsOut.Value = optionsIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessageUpwards()
	#region SpringJoint2D.SendMessage()


	/// <summary>
	/// Wraps the full SendMessage overload, which Unity delivers to the joint's own GameObject. The
	/// value input is forwarded as a plain object with no cast, so any value, null included,
	/// reaches the receiving method.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageDo : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Arguments follow Unity's order: method name, then argument, then options. Only the
			// options argument is cast, so only it can throw before the call is made.
			springJoint2D.SendMessage(methodNameIn.Value as string, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessage()
	#region SpringJoint2D.SendMessage()


	/// <summary>
	/// Like the full SendMessage block but without options, leaving the delivery mode to Unity's
	/// own default for this overload.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageDo1 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The value is passed through as an object. For instance, a boxed 5 arrives at the
			// receiver exactly as given.
			springJoint2D.SendMessage(methodNameIn.Value as string, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessage()
	#region SpringJoint2D.SendMessage()


	/// <summary>
	/// The simplest SendMessage form: only a method name is sent, with no argument and no options.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageDo2 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			springJoint2D.SendMessage(methodNameIn.Value as string);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessage()
	#region SpringJoint2D.SendMessage()


	/// <summary>
	/// Sends a method name with options but no argument. Ports and error handling match the other
	/// SendMessage blocks.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.SendMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DSendMessageDo3 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Same unboxing rule as the other options inputs: a null options value throws instead
			// of firing "Error".
			springJoint2D.SendMessage(methodNameIn.Value as string, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.SendMessage()
	#region SpringJoint2D.BroadcastMessage()


	/// <summary>
	/// Wraps the full BroadcastMessage overload, which Unity delivers to the joint's GameObject and
	/// all of its children. Its argument input is named "parameter" rather than "value", so graph
	/// connections to it use that name.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.BroadcastMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DBroadcastMessageDo : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Throws from the options cast on a null options value, just as the SendMessage blocks
			// do.
			springJoint2D.BroadcastMessage(methodNameIn.Value as string, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Echoes the parameter alongside the method name so a chain can reuse both without
			// rewiring the original sources.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.BroadcastMessage()
	#region SpringJoint2D.BroadcastMessage()


	/// <summary>
	/// BroadcastMessage with a method name and a parameter but no options, leaving the delivery
	/// mode to Unity.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.BroadcastMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DBroadcastMessageDo1 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// A parameter that is null is forwarded as null. Only the joint input is checked
			// before the call.
			springJoint2D.BroadcastMessage(methodNameIn.Value as string, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.BroadcastMessage()
	#region SpringJoint2D.BroadcastMessage()


	/// <summary>
	/// BroadcastMessage with only a method name.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.BroadcastMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DBroadcastMessageDo2 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The only Unity call in this block; everything after it just publishes results.
			springJoint2D.BroadcastMessage(methodNameIn.Value as string);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.BroadcastMessage()
	#region SpringJoint2D.BroadcastMessage()


	/// <summary>
	/// BroadcastMessage with a method name and options but no parameter.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.BroadcastMessage()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DBroadcastMessageDo3 : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Needs a SendMessageOptions value in optionsIn for the cast to succeed.
			springJoint2D.BroadcastMessage(methodNameIn.Value as string, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = springJoint2D;
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.BroadcastMessage()
	#region SpringJoint2D.GetInstanceID()


	/// <summary>
	/// Returns the joint's instance ID. This is the only SpringJoint2D block here whose result is a
	/// typed int output, and it takes no input besides the joint.
	/// </summary>
	[VisualLogicBlockDescription(@"SpringJoint2D.GetInstanceID()

Input parameters:
 - SpringJoint2D Instance (SpringJoint2D)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/SpringJoint2D", ParentName="[Inherited] SpringJoint2D Do")]
	[Obsolete]
	public class SpringJoint2DGetInstanceIDDo : LogicBlock
	{
		public Variable SpringJoint2DIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var springJoint2D = this.SpringJoint2DIn.Value as SpringJoint2D;
			if (springJoint2D == null)
			{
				errorMessage.Value = "SpringJoint2D Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// Stores the int from Unity directly, so on success the output holds the ID, not the
			// joint as in the message blocks.
			result.Value = springJoint2D.GetInstanceID();
			this.ActivateTrigger();
		}
	}
	#endregion SpringJoint2D.GetInstanceID()

	#endregion API SpringJoint2D

	#region API ScaleMode

	#region ScaleMode.Compare()


	/// <summary>
	/// Compares two ScaleMode values for equality. Unlike the SpringJoint2D blocks, it is not
	/// marked obsolete and reports its outcome through "TRUE" and "FALSE" triggers instead of
	/// "Exit" and "Error".
	/// </summary>
	[VisualLogicBlockDescription(@"Compares the two ScaleMode enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ScaleMode", ParentName="ScaleMode Do")]
	public class ScaleModeCompareDo : LogicBlock
	{
		/// <summary>
		/// Both sides are untyped Variables that must hold ScaleMode values, since In unboxes them
		/// directly.
		/// </summary>
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// No error exit is registered here, so a null or wrong-typed operand surfaces as an
		/// exception from In rather than as a trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Enum equality compares the underlying values. For example, StretchToFill against
			// StretchToFill stores true, while StretchToFill against ScaleToFit stores false.
			result.Value = ((ScaleMode)lhs.Value == (ScaleMode)rhs.Value);
			// Reads the stored result back to choose the branch. True goes through the
			// parameterless ActivateTrigger call, and false names "FALSE" explicitly.
			if ((bool)result.Value)
				this.ActivateTrigger();
			else
				this.ActivateTrigger("FALSE");
		}
	}
	#endregion ScaleMode.Compare()

	#endregion API ScaleMode
}
