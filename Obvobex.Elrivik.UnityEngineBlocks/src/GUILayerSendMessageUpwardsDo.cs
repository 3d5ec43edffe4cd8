/*
 * Exposes the three-argument GUILayer.SendMessageUpwards as a visual logic block, where Unity
 * calls the named method on each MonoBehaviour of the layer's GameObject and of every ancestor. In
 * activates Error with a message when no GUILayer is supplied. Otherwise it makes the call, copies
 * the method name, value and options to their outputs, stores the instance in result and activates
 * the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   	/// <summary>
	/// GUILayer.SendMessageUpwards()
	/// 
	/// Input parameters:
	///  - GUILayer Instance (GUILayer)
	///  - methodName (String)
	///  - value (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.SendMessageUpwards()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class GUILayerSendMessageUpwardsDo : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		
		[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// An as-cast, so other types become null and, like layers destroyed under Unity's ==
			// operator, take the Error path.
			GUILayer GUILayerInValue = GUILayerIn.Value as GUILayer;

			if(GUILayerInValue == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// methodName goes through an as-cast, so a non-string becomes null. options is unboxed
			// and must hold a SendMessageOptions, or the cast throws. With RequireReceiver, Unity
			// logs an error when nothing up the hierarchy handles the method.
			GUILayerInValue.SendMessageUpwards(methodNameIn.Value as System.String, valueIn.Value as object, (UnityEngine.SendMessageOptions) optionsIn.Value);


			// Written only after the call returns, and before the trigger is activated.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = GUILayerInValue;

			this.ActivateTrigger();
		}
	}
}
