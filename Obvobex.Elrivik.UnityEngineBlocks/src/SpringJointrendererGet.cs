/*
 * Reads the renderer property of the SpringJoint in SpringJointIn into rendererOut and fires the
 * argument-less trigger; a missing joint sets errorMessage and fires "Error", leaving rendererOut
 * unchanged.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("renderer", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return renderer (Renderer) property of SpringJoint")][System.Obsolete]
	public class SpringJointrendererGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			// Uses Unity's overloaded comparison, so a destroyed joint also counts as null here.
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				rendererOut.Value = SpringJoint.renderer;
				ActivateTrigger ();
			}
		}
	}
}
