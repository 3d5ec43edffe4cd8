/*
 * Writes a Boolean input to the useLightProbes flag of a ClothRenderer and forwards that renderer
 * on ClothRendererOut. When no ClothRenderer is given, it raises Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("useLightProbes", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription ("Sets useLightProbes (Boolean) property of ClothRenderer")]
	public class ClothRendereruseLightProbesSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Input, typeof(Boolean), Name = "useLightProbes")]
		public Variable useLightProbesIn;
		public Variable ClothRendererOut;
		[Parameter (VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				// The flag input must convert to Boolean under this cast. If it cannot, for
				// example when it holds null, the exception stops the block before any output or
				// trigger.
				ClothRenderer.useLightProbes = (Boolean)useLightProbesIn.Value;
				ClothRendererOut.Value = ClothRenderer;
				ActivateTrigger ();
			}
		}
	}
}
