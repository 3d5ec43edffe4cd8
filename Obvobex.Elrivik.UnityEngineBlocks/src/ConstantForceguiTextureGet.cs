/*
 * Getter block that reads the guiTexture property of a ConstantForce into guitextureOut; a missing
 * instance instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ConstantForce")]
	[Obsolete]
	public class ConstantForceguiTextureGet : LogicBlock
	{
		/// <summary>
		/// ConstantForceIn carries no Parameter attribute, unlike the outputs below; In expects it
		/// to hold a ConstantForce.
		/// </summary>
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The trigger fires only after the output is stored, so blocks wired to it see the
				// new value.
				guitextureOut.Value = constantForce.guiTexture;
				ActivateTrigger();
			}
		}
	}
}
