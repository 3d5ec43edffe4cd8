/*
 * Exposes the string overload of Component.GetComponent as a visual logic block, which looks the
 * component up by type name. In checks the GUITexture first and reports Error when it is absent.
 * Otherwise it stores the matching component, or null when no component has that type name, in
 * result, copies the name out and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetComponent()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlock("GetComponent", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	public class GUITextureGetComponentDo1 : LogicBlock
	{
		public Variable GUITextureIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, (typeof(String)), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, (typeof(String)), Name = "type")]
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
			GUITexture _GUITexture = GUITextureIn.Value as GUITexture;
			if( _GUITexture==null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The direct (string) cast passes a null value through but throws InvalidCastException
			// on any non-string value. The instance check above does not cover this input.
			result.Value = _GUITexture.GetComponent(((string)typeIn.Value));
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
