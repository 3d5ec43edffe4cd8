/*
 * Exposes the two-argument GUILayer.SendMessage, taking a method name and a value, as a visual
 * logic block, where Unity calls that method on each MonoBehaviour of the layer's GameObject. In
 * activates Error with a message when no GUILayer is supplied. Otherwise it calls, echoes both
 * arguments, stores the instance in result and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   	/// <summary>
	/// GUILayer.SendMessage()
	/// 
	/// Input parameters:
	///  - GUILayer Instance (GUILayer)
	///  - methodName (String)
	///  - value (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - value (System.Object)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.SendMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class GUILayerSendMessageDo1 : LogicBlock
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
		
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns other types into null, and Unity's == also counts a destroyed
			// layer as null, so both reach Error.
			GUILayer GUILayerInValue = GUILayerIn.Value as GUILayer;

			if(GUILayerInValue == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// With no options argument, Unity uses RequireReceiver, so a method name no component
			// defines is logged as an error.
			GUILayerInValue.SendMessage(methodNameIn.Value as System.String, valueIn.Value as object);


			// Outputs copy the inputs only after the call, so a throwing call leaves them as they
			// were.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			
			result.Value = GUILayerInValue;

			this.ActivateTrigger();
		}
	}
}
