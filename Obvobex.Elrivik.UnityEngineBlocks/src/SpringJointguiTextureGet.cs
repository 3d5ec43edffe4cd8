/*
 * Reads guiTexture from the SpringJoint in SpringJointIn into guitextureOut and fires the
 * argument-less trigger, or sets errorMessage and fires "Error" when the input is null or holds
 * another type.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("guiTexture", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return guiTexture (GUITexture) property of SpringJoint")][System.Obsolete]
	public class SpringJointguiTextureGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A wrong-typed input is not converted: as returns null and the call is reported like
			// an empty one.
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				guitextureOut.Value = SpringJoint.guiTexture;
				ActivateTrigger ();
			}
		}
	}
}
