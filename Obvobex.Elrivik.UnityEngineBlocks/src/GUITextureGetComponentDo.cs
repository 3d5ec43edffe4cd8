/*
 * Exposes Component.GetComponent(Type) as a visual logic block. Its In trigger looks for a
 * component of the requested Type on the same GameObject as the input GUITexture. A missing
 * instance sets the error message and fires Error. Otherwise the found component, or null when
 * none matches, goes to result, the Type is copied out, and the default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("GUITexture.GetComponent()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
    [Obsolete]
	public class GUITextureGetComponentDo : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(Type)), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, (typeof(Type)), Name = "type")]
		public Variable typeOut;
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
			// The as cast turns a null value, or any value that is not a GUITexture, into null.
			// Either case takes the Error branch instead of throwing.
			GUITexture _GUITexture = GUITextureIn.Value as GUITexture;
			if( _GUITexture==null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// typeIn is also read with as, so a value that is not a Type reaches GetComponent as
			// null.
			result.Value = _GUITexture.GetComponent((typeIn.Value as Type));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
