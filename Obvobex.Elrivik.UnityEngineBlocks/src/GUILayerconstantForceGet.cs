using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUILayer")]
	public class GUILayerconstantForceGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer defaultValue = GUILayerIn.Value as GUILayer;
			// Same as (defaultValue != null) != true. Unity's overloaded equality also reports
			// destroyed components as null.
			if (defaultValue == null)
			{
				// This must precede ActivateTrigger("Error") so downstream blocks read the fresh
				// text.
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(defaultValue != null)
			{
				// Reached only for a live GUILayer. It yields null when no ConstantForce component
				// is attached.
				this.constantforceOut.Value = defaultValue.constantForce;
				ActivateTrigger();
			}
		}
	}
}
