/*
 * Exposes Component.GetComponentsInParent(Type) as a visual logic block. Unity returns an array of
 * every matching component on the GUITexture's GameObject and its ancestors. In fires Error when
 * the instance input is missing or of another type. Otherwise it fills result, copies t out and
 * fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class GUITextureGetComponentsInParentDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "t")]
		public Variable tOut;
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
			// This overload uses Unity's default for includeInactive, which is false, so inactive
			// ancestors contribute no components.
			result.Value = _GUITexture.GetComponentsInParent((tIn.Value as Type));
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
