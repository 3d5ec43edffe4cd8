/*
 * Exposes Component.GetComponentInParent(Type) as a visual logic block. Unity checks the
 * GUITexture's GameObject and then each ancestor up the hierarchy, returning the first match or
 * null. In sends execution to Error when the instance input is missing or has the wrong type.
 * Otherwise it fills result, copies t out and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.GetComponentInParent()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [Obsolete]
	public class GUITextureGetComponentInParentDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Output, (typeof(Component)), Name = "result")]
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
			// t is read with as, so a value that is not a Type is passed to GetComponentInParent
			// as null.
			result.Value = _GUITexture.GetComponentInParent((tIn.Value as Type));
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
