/*
 * Exposes Component.GetComponentsInParent(Type, bool) as a visual logic block. includeInactive
 * chooses whether components on inactive ancestor GameObjects are collected as well. In reports
 * Error when no GUITexture is supplied. It then writes the component array to result, copies t and
 * includeInactive out unchanged, and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureGetComponentsInParentDo1 : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Input, (typeof(Boolean)), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter(VariableType.Output, (typeof(Boolean)), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter(VariableType.Output, (typeof(Component[])), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			GUITexture _GUITexture = GUITextureIn.Value as GUITexture;
			if( _GUITexture==null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// includeInactiveIn must hold a boxed Boolean. The unbox throws on null or on any
			// other type before GetComponentsInParent runs, so no outputs are written in that
			// case.
			result.Value = _GUITexture.GetComponentsInParent((tIn.Value as Type), (((bool)includeInactiveIn.Value)));
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
