/*
 * Exposes the one-argument GUILayer.SendMessage as a visual logic block, calling the named method
 * with no value on each MonoBehaviour of the layer's GameObject. In activates Error with a message
 * when no GUILayer is supplied. Otherwise it calls, echoes the method name, stores the instance in
 * result and activates the default trigger.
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
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.SendMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class GUILayerSendMessageDo2 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		public Variable result;
	
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer GUILayerInValue = GUILayerIn.Value as GUILayer;

			if(GUILayerInValue == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// The as-cast turns a non-string into null; with no options, Unity requires a receiver
			// and logs an error when no component has the method.
			GUILayerInValue.SendMessage(methodNameIn.Value as System.String);


			methodNameOut.Value = methodNameIn.Value;
			
			result.Value = GUILayerInValue;

			this.ActivateTrigger();
		}
	}
}
