/*
 * Exposes GUILayer.SendMessage with a method name and SendMessageOptions but no value as a visual
 * logic block, targeting each MonoBehaviour of the layer's GameObject. In activates Error with a
 * message when no GUILayer is supplied. Otherwise it calls, echoes the method name and options,
 * stores the instance in result and activates the default trigger.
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
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.SendMessage()

Input parameters:
 - GUILayer Instance (GUILayer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class GUILayerSendMessageDo3 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		
		/// <summary>
		/// In reads this with an unboxing cast, so it must hold a SendMessageOptions; null or
		/// another boxed type throws before the call is made.
		/// </summary>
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
			// An as-cast, so other types and, under Unity's == operator, destroyed layers both
			// count as null.
			GUILayer GUILayerInValue = GUILayerIn.Value as GUILayer;

			if(GUILayerInValue == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}

			// DontRequireReceiver lets the call pass silently when no component has the method,
			// while RequireReceiver logs an error.
			GUILayerInValue.SendMessage(methodNameIn.Value as System.String, (UnityEngine.SendMessageOptions) optionsIn.Value);


			// Written only once the call has returned.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			result.Value = GUILayerInValue;

			this.ActivateTrigger();
		}
	}
}
