/*
 * Exposes Component.GetComponentsInChildren(Type, bool) as a visual logic block. The
 * includeInactive flag decides whether components on inactive descendant GameObjects are also
 * collected. In checks the GUITexture first and fires Error when it is missing. It then stores the
 * component array in result, copies both t and includeInactive to their outputs, and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUITexture.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - GUITexture Instance (GUITexture)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class GUITextureGetComponentsInChildrenDo1 : LogicBlock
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
			// The (bool) unbox requires includeInactiveIn to hold a boxed Boolean. A null value
			// throws NullReferenceException, and any other type throws InvalidCastException. With
			// true, a child on an inactive GameObject is included; with false, it is omitted.
			result.Value = _GUITexture.GetComponentsInChildren((tIn.Value as Type), (((bool)includeInactiveIn.Value)));
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
