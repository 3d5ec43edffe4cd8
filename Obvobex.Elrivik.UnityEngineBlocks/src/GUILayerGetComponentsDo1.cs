/*
 * Exposes GUILayer.GetComponents(Type, List<Component>) as a visual logic block, where Unity fills
 * the supplied list with the components of the given type on the layer's GameObject. In activates
 * Error with a message when no GUILayer is supplied. Otherwise it makes the call, copies the type
 * and the list to their outputs, stores the instance in result and activates the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
   	/// <summary>
	/// GUILayer.GetComponents()
	/// 
	/// Input parameters:
	///  - GUILayer Instance (GUILayer)
	///  - type (Type)
	///  - results (List`1)
	/// 
	/// Output parameters:
	///  - type (Type)
	///  - results (List<Component>)
	/// </summary>
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.GetComponents()

Input parameters:
 - GUILayer Instance (GUILayer)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[Obsolete]
	public class GUILayerGetComponentsDo1 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(System.Type), Name="type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof(System.Type), Name="type")]
		public Variable typeOut;
		
		/// <summary>
		/// The caller supplies the list, since In creates none; the list Unity fills is the one
		/// whose reference resultsOut is then set from.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Collections.Generic.List<Component>), Name="results")]
		public Variable resultsIn;
		
		[Parameter(VariableType.Output, typeof(System.Collections.Generic.List<Component>), Name="results")]
		public Variable resultsOut;
		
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

			// Both inputs go through as-casts, so a value of the wrong type reaches Unity as null
			// instead of failing at the cast.
			GUILayerInValue.GetComponents(typeIn.Value as System.Type, resultsIn.Value as System.Collections.Generic.List<Component>);


			typeOut.Value = typeIn.Value;
			// Set only after the call returns, so a throwing call leaves the previous outputs in
			// place.
			resultsOut.Value = resultsIn.Value;
			
			result.Value = GUILayerInValue;

			this.ActivateTrigger();
		}
	}
}
