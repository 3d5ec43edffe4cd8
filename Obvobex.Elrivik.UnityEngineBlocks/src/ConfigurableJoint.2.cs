/*
 * Wraps Unity's message-dispatch calls on a ConfigurableJoint as visual logic blocks, with one
 * class for each argument combination of SendMessageUpwards, SendMessage and BroadcastMessage.
 * Every block registers "Exit" and "Error" output triggers in OnInitializeDefaultData. Its In
 * entry trigger reads the joint from ConfigurableJointIn, and if that is not a live
 * ConfigurableJoint it writes a message and fires "Error". Otherwise it passes its input variables
 * to the Unity call, copies each input to its matching output, stores the joint in result and
 * activates the default trigger. The blocks keep no state beyond their Variable fields and differ
 * only in which method they call and which arguments it takes.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls the three-argument SendMessageUpwards, which runs the named method on every
	/// MonoBehaviour of the joint's GameObject and of each of its ancestors, passing value as the
	/// single argument.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class ConfigurableJointSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// This field has no Parameter attribute, unlike the inputs below. In reads it with an
		/// as-cast, so a value of any other type behaves like null and takes the Error path.
		/// </summary>
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Written only when the joint is missing; a successful run leaves the previous message in
		/// place.
		/// </summary>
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
		/// Receives the same joint instance that was read from ConfigurableJointIn, and only after
		/// the Unity call has returned.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Registers the two output triggers used by In. "Error" is fired by name, while the
		/// success path calls ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The null test uses UnityEngine.Object equality, so a joint that has been destroyed
			// but is still referenced also counts as null and goes to Error.
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// A null methodNameIn passes through the string cast, but a non-string value throws
			// InvalidCastException. The options cast unboxes: null throws NullReferenceException,
			// and a boxed int such as 1 throws InvalidCastException because unboxing needs the
			// exact enum type. With RequireReceiver, Unity logs an error when no component has the
			// method.
			configurableJoint.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			// The outputs are set only after the call returns. If it throws, they keep their old
			// values and no trigger fires. Each output receives the same object the input held,
			// not a copy.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = configurableJoint;
			// The success path. Which registered trigger this activates is decided inside
			// LogicBlock.
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls the two-argument SendMessageUpwards, which passes value to the receivers and uses
	/// Unity's default option, RequireReceiver.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class ConfigurableJointSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable ConfigurableJointIn;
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// If methodNameIn holds a non-string, the cast throws before any message is sent, so
			// no output or trigger is updated.
			configurableJoint.SendMessageUpwards((string)this.methodNameIn.Value, this.valueIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			// result is set on success only. The Error path returns before this line, so an
			// earlier run's value stays.
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessageUpwards with the method name only, so receivers on the joint's GameObject
	/// and its ancestors are invoked without an argument, under Unity's default RequireReceiver
	/// option.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class ConfigurableJointSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// A missing receiver is reported in Unity's log, not through this block's Error
			// trigger, because that trigger is fired only for a null joint.
			configurableJoint.SendMessageUpwards((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessageUpwards with a method name and options but no value. The options input
	/// decides whether Unity logs an error when nothing receives the message.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class ConfigurableJointSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable ConfigurableJointIn;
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The options value must be a boxed SendMessageOptions. An unset (null) input throws
			// on unboxing before the message is sent.
			configurableJoint.SendMessageUpwards((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			// Passes the options through unchanged so later blocks can reuse the same setting.
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls the three-argument SendMessage, which differs from the Upwards variant in reaching
	/// only the MonoBehaviours on the joint's own GameObject, not its ancestors.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointSendMessageDo : LogicBlock
	{
		public Variable ConfigurableJointIn;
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The same cast rules as the other blocks apply. A null value input is allowed and is
			// handed to the receiver as a null argument.
			configurableJoint.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			// The joint is exposed as result even though SendMessage returns nothing, so later
			// blocks can keep working with the same component.
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessage with a method name and value, using Unity's default RequireReceiver
	/// option, on the joint's GameObject only.
	/// </summary>
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	public class ConfigurableJointSendMessageDo1 : LogicBlock
	{
		public Variable ConfigurableJointIn;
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// If the receiving method throws, the exception leaves In before the outputs are
			// written and before any trigger fires.
			configurableJoint.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessage with only a method name, so receivers on the joint's GameObject are
	/// invoked without an argument.
	/// </summary>
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointSendMessageDo2 : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// An exception from the cast or from a receiver skips every assignment after this
			// line, including result.
			configurableJoint.SendMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls SendMessage with a method name and explicit options, without a value, on the joint's
	/// GameObject only.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("ConfigurableJoint.SendMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	public class ConfigurableJointSendMessageDo3 : LogicBlock
	{
		public Variable ConfigurableJointIn;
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
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// For example, an options input holding SendMessageOptions.DontRequireReceiver lets
			// the call finish silently when no component defines methodName.
			configurableJoint.SendMessage((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls the three-argument BroadcastMessage, which reaches every MonoBehaviour on the joint's
	/// GameObject and on all of its children. Its argument slot is named parameter instead of
	/// value.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class ConfigurableJointBroadcastMessageDo : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The order of the casts matters here. The string cast and the options unboxing both
			// happen before Unity dispatches anything, so a bad input stops the block without
			// invoking any receiver.
			configurableJoint.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value, (SendMessageOptions)this.optionsIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			// parameterOut receives the same reference as parameterIn, so a receiver that changes
			// a mutable object changes what later blocks see as well.
			this.parameterOut.Value = this.parameterIn.Value;
			this.optionsOut.Value = this.optionsIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls BroadcastMessage with a method name and parameter, using Unity's default
	/// RequireReceiver option, on the joint's GameObject and its children.
	/// </summary>
	[VisualLogicBlockDescription("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[Obsolete]
	public class ConfigurableJointBroadcastMessageDo1 : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Receivers run during this call, before the outputs below are written, so they cannot
			// read this block's outputs from the current run.
			configurableJoint.BroadcastMessage((string)this.methodNameIn.Value, this.parameterIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.parameterOut.Value = this.parameterIn.Value;
			this.result.Value = configurableJoint;
			base.ActivateTrigger();
		}
	}
	/// <summary>
	/// Calls BroadcastMessage with only a method name, invoking receivers on the joint's GameObject
	/// and its children without an argument.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Do")]
	[VisualLogicBlockDescription("ConfigurableJoint.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ConfigurableJoint Instance (ConfigurableJoint)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class ConfigurableJointBroadcastMessageDo2 : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConfigurableJoint configurableJoint = (this.ConfigurableJointIn.Value as ConfigurableJoint);
			if (configurableJoint == null)
			{
				this.errorMessage.Value = "ConfigurableJoint Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// As in every block here, a non-string methodNameIn throws before dispatch, while null
			// is passed on to Unity unchanged.
			configurableJoint.BroadcastMessage((string)this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = configurableJoint;
			// Reached only if the broadcast returned normally. The Error trigger is never fired
			// from this point.
			base.ActivateTrigger();
		}
	}
}
