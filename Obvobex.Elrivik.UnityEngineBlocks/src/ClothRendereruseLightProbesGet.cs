/*
 * Reads the useLightProbes flag of a ClothRenderer into a Boolean output. When the input is null
 * or of another type, it writes a fixed error message and raises Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("useLightProbes", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return useLightProbes (Boolean) property of ClothRenderer")]
	public class ClothRendereruseLightProbesGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(Boolean), Name = "useLightProbes")]
		public Variable uselightprobesOut;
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
				// Only the renderer is checked; the flag value itself, true or false, always takes
				// the normal trigger.
				uselightprobesOut.Value = ClothRenderer.useLightProbes;
				ActivateTrigger ();
			}
		}
	}
}
