/*
 * Exposes the array form of Component.GetComponents(Type) as a visual logic block. In collects
 * every component of the requested Type on the GUITexture's GameObject into a new Component array,
 * which is empty when nothing matches. A missing instance sets the error message and fires Error.
 * Otherwise the array goes to result, the Type is copied out, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[VisualLogicBlockDescription("GUITexture.GetComponents()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class GUITextureGetComponentsDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "type")]
		public Variable typeOut;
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
			// Each run stores a freshly built array, so later runs do not alter an array already
			// handed downstream.
			result.Value = _GUITexture.GetComponents((typeIn.Value as Type));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
