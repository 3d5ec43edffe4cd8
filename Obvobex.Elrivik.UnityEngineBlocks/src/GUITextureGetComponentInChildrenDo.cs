/*
 * Exposes Component.GetComponentInChildren(Type) as a visual logic block. Unity searches the
 * GUITexture's own GameObject first, then its descendants, and returns the first match or null. In
 * reports Error when no GUITexture instance is supplied. Otherwise it writes the found component
 * to result, copies t to its output, and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureGetComponentInChildrenDo : LogicBlock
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
			// This overload has no includeInactive argument, so Unity's default applies and
			// inactive child GameObjects are not searched.
			result.Value = _GUITexture.GetComponentInChildren((tIn.Value as Type));
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
