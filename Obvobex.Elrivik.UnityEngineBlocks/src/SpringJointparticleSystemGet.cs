/*
 * Reads particleSystem from the SpringJoint in SpringJointIn into particlesystemOut and fires the
 * argument-less trigger, or reports a missing joint through errorMessage and "Error". Unlike most
 * of its sibling blocks, it carries no Obsolete mark.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlock ("particleSystem", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return particleSystem (ParticleSystem) property of SpringJoint")]
	public class SpringJointparticleSystemGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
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
			// The as cast maps both an empty input and a value of another type to null, so both
			// take the error path.
			UnityEngine.SpringJoint SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			bool isNotNull = (SpringJoint != null);
			if (!isNotNull) {
				errorMessage.Value = "SpringJoint is NULL";
				ActivateTrigger ("Error");
			} else if (isNotNull) {
				particlesystemOut.Value = SpringJoint.particleSystem;
				ActivateTrigger ();
			}
		}
	}
}
