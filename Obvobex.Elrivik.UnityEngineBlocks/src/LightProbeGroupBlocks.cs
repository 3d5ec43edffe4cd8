/*
 * Wraps methods that a LightProbeGroup inherits from Unity's Component class as visual logic
 * blocks, with one class for each method overload. Each block's entry method In reads the group
 * from LightProbeGroupIn, casts each input Variable to the parameter type of the Unity call, makes
 * the call, then copies every input to its matching output before firing a trigger. Triggers are
 * registered in OnInitializeDefaultData. Every block except the tag comparison registers Exit and
 * Error; the tag comparison registers TRUE and FALSE. No state is shared between blocks, because
 * each instance holds its own Variables.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Exposes GetComponents(Type, List&lt;Component&gt;), which fills a list that the caller
	/// supplies instead of returning a new array, so the list must arrive through resultsIn.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.GetComponents()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[VisualLogicBlock("GetComponents", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupGetComponentsDo1 : LogicBlock
	{
		/// <summary>
		/// In reads this with an as-cast, so any value that is not a LightProbeGroup, including
		/// null, takes the Error path with the same message.
		/// </summary>
		public Variable LightProbeGroupIn;
		/// <summary>
		/// Written only on the missing-instance path. A successful run leaves whatever message was
		/// set before.
		/// </summary>
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(Type), Name="type")]
		public Variable typeIn;
		[ Parameter(VariableType.Output, typeof(Type), Name="type")]
		public Variable typeOut;
		[ Parameter(VariableType.Input, typeof(global::System.Collections.Generic.List<global::UnityEngine.Component>), Name="results")]
		public Variable resultsIn;
		[ Parameter(VariableType.Output, typeof(global::System.Collections.Generic.List<global::UnityEngine.Component>), Name="results")]
		public Variable resultsOut;
		/// <summary>
		/// Carries no Parameter attribute. On success it receives the LightProbeGroup itself, not
		/// anything that GetComponents finds.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			// In fires Error by name when the instance is missing and calls the parameterless
			// ActivateTrigger on success. Both triggers must be registered here first.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			// The as operator yields null both for a null value and for a value of another type,
			// so one check covers both cases.
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reference casts let null through unchanged. A value that is not a Type or a
			// List<Component> throws InvalidCastException here, before any output is written and
			// before any trigger fires.
			instance.GetComponents((Type) typeIn.Value, (global::System.Collections.Generic.List<global::UnityEngine.Component>) resultsIn.Value);
			// Outputs are assigned only after the call returns, so resultsOut carries the list as
			// GetComponents left it. For example, typeIn set to typeof(Component) on a GameObject
			// holding a Transform and this group leaves both components in the list.
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Three-argument SendMessage overload. It calls methodName on every script attached to the
	/// group's own GameObject, passes value, and uses options to decide whether a missing receiver
	/// is reported.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("SendMessage", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupSendMessageDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[ Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		[ Parameter(VariableType.Input, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[ Parameter(VariableType.Output, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed to the SendMessageOptions enum. A null there throws
			// NullReferenceException and a boxed value of another type throws
			// InvalidCastException, so no output is set and no trigger fires. The (object) cast on
			// valueIn has no effect.
			instance.SendMessage((string) methodNameIn.Value, (object) valueIn.Value, (global::UnityEngine.SendMessageOptions) optionsIn.Value);
			// Inputs are copied to outputs unchanged so that a graph can chain the same values
			// into later blocks without reconnecting the sources.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The instance goes into result rather than any return value, because SendMessage
			// returns nothing.
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Two-argument overload without options. Unity then applies its default of requiring a
	/// receiver.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class LightProbeGroupSendMessageDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[ Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn.Value is passed without a cast because the parameter is object. A non-string
			// methodNameIn throws InvalidCastException before any output is written.
			instance.SendMessage((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Name-only overload: no value is sent and the default receiver option applies.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class LightProbeGroupSendMessageDo2 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null methodNameIn passes the string cast as null and reaches Unity unchanged.
			instance.SendMessage((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Name plus options, with no value. Compared with the three-argument block, only the value
	/// input and output are left out.
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class LightProbeGroupSendMessageDo3 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[ Parameter(VariableType.Output, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The same unboxing rule applies to optionsIn as in the three-argument block: null or
			// a mismatched boxed type throws before the outputs are set.
			instance.SendMessage((string) methodNameIn.Value, (global::UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// BroadcastMessage reaches the group's GameObject and all of its children, not only the
	/// GameObject itself. Here the object argument is named parameter rather than value, and the
	/// output names follow it.
	/// </summary>
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.BroadcastMessage()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	public class LightProbeGroupBroadcastMessageDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[ Parameter(VariableType.Output, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[ Parameter(VariableType.Input, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[ Parameter(VariableType.Output, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// parameterIn.Value goes through uncast because the argument type is object. Only
			// methodNameIn and optionsIn can throw on conversion.
			instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (global::UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Outputs mirror the inputs, not anything a receiver did, since BroadcastMessage
			// returns nothing.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// SendMessageUpwards reaches the group's GameObject and then each of its ancestors up the
	/// hierarchy. It takes the same three inputs as the SendMessage block.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class LightProbeGroupSendMessageUpwardsDo : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[ Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		[ Parameter(VariableType.Input, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[ Parameter(VariableType.Output, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// If the cast of optionsIn throws, the outputs keep their earlier values and neither
			// trigger fires.
			instance.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value, (global::UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Upward variant with a value but no options, so the default receiver option applies.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class LightProbeGroupSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[ Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn.Value is passed uncast because the parameter is object.
			instance.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Upward variant taking only the method name. No value is sent and the default receiver option
	/// applies.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class LightProbeGroupSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			instance.SendMessageUpwards((string) methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Upward variant with a name and options but no value.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class LightProbeGroupSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[ Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[ Parameter(VariableType.Input, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[ Parameter(VariableType.Output, typeof(global::UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[ EntryTrigger]
		public void In()
		{
			var instance = LightProbeGroupIn.Value as global::UnityEngine.LightProbeGroup;
			if (instance == null)
			{
				errorMessage.Value = "LightProbeGroup Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn must hold a boxed SendMessageOptions. Null or another type throws before
			// methodNameOut is set.
			instance.SendMessageUpwards((string) methodNameIn.Value, (global::UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
			
		}
	}
	
	/// <summary>
	/// Tests whether the group's GameObject carries the given tag and branches on the answer.
	/// Unlike the other blocks it has no Error trigger, and result is a declared bool output rather
	/// than the instance.
	/// </summary>
	[VisualLogicBlock("CompareTag", "UnityEngine/LightProbeGroup", ParentName="[Inherited] LightProbeGroup Do")]
	[ObsoleteAttribute]
	[VisualLogicBlockDescriptionAttribute("LightProbeGroup.CompareTag()\r\n\r\nInput parameters:\r\n - LightProbeGroup Instance (LightProbeGroup)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class LightProbeGroupCompareTagDo : LogicBlock
	{
		/// <summary>
		/// This block reads the field with a direct cast, not an as-cast, so it has no separate
		/// error path for a missing instance.
		/// </summary>
		public Variable LightProbeGroupIn;
		[ Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[ Parameter(VariableType.Input, typeof(string), Name="tag")]
		public Variable tagIn;
		[ Parameter(VariableType.Output, typeof(string), Name="tag")]
		public Variable tagOut;
		[ Parameter(VariableType.Output, typeof(bool), Name="result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE replace Exit and Error. The success branch below still uses the
			// parameterless ActivateTrigger, while FALSE is fired by name.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[ EntryTrigger]
		public void In()
		{
			// A null value casts to a null instance, so CompareTag then throws
			// NullReferenceException. A value that is not a LightProbeGroup throws
			// InvalidCastException, and errorMessage is never written in this block.
			var instance = (global::UnityEngine.LightProbeGroup) LightProbeGroupIn.Value;
			result.Value = instance.CompareTag((string) tagIn.Value);
			// tagOut is written before branching so that both outgoing paths see it.
			tagOut.Value = tagIn.Value;
			// result.Value is read back and unboxed to bool. For example, a tagIn of "Player" on a
			// GameObject tagged "Player" stores true and the parameterless trigger fires. On a
			// GameObject tagged "Untagged" the result is false and FALSE fires.
			if ((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
			
		}
	}
}
