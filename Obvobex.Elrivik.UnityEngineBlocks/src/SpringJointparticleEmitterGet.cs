/*
 * Outputs the particleEmitter property of a SpringJoint on particleemitterOut and fires the
 * argument-less trigger; when SpringJointIn does not hold a SpringJoint, it writes an error
 * message and fires "Error".
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("particleEmitter", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return particleEmitter (ParticleEmitter) property of SpringJoint")][System.Obsolete]
	public class SpringJointparticleEmitterGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both triggers are registered here, and In fires exactly one of them per call.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				// Only the success branch writes particleemitterOut.
				particleemitterOut.Value = SpringJoint.particleEmitter;
				ActivateTrigger ();
			}
		}
	}
}
