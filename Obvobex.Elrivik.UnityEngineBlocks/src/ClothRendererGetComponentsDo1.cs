/*
 * Collects the components of a given type from a cloth renderer's game object into a list supplied
 * by the caller. In rejects a missing instance through the Error trigger. Otherwise it calls the
 * list-filling GetComponents overload and passes on the type, the filled list and the instance
 * before firing its trigger.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponents", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Do")]
	[VisualLogicBlockDescription("ClothRenderer.GetComponents()\r\n\r\nInput parameters:\r\n - ClothRenderer Instance (ClothRenderer)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
	[Obsolete]
	public class ClothRendererGetComponentsDo1: Obvobex.Elrivik.Runtime.LogicBlock 
	{
		public Variable ClothRendererIn;
		
		[Parameter(VariableType.ExitData, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.EntryData, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.ExitData, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		
		/// <summary>
		/// The block allocates no list of its own. Whatever feeds this input must supply the
		/// List&lt;Component&gt; that GetComponents writes its findings into.
		/// </summary>
		[Parameter(VariableType.EntryData, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		
		[Parameter(VariableType.ExitData, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger ("Exit");
			this.RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// A null or non-ClothRenderer input goes to the Error trigger with a fixed message
			// instead of throwing.
			UnityEngine.ClothRenderer __clothRendererInValue = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			if (__clothRendererInValue == null) {
				errorMessage.Value = "ClothRenderer Instance is NULL";
				ActivateTrigger("Error");
			} else {
				// typeIn selects which component class is gathered, and matches include subclasses
				// of that type.
				__clothRendererInValue.GetComponents(((System.Type)typeIn.Value),((System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value));
				typeOut.Value = typeIn.Value;
				// resultsOut is handed the list that the call above has just filled, so it
				// reflects this object's components as of this call.
				resultsOut.Value = resultsIn.Value;
				result.Value = __clothRendererInValue;
				ActivateTrigger();
			}
		}
	}
}
