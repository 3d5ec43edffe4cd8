/*
 * Outputs a SpringJoint's collider2D: In casts SpringJointIn, copies collider2D into collider2dOut
 * and fires the argument-less trigger, or reports a null joint through errorMessage and the
 * "Error" trigger. Unlike most of its sibling blocks, it carries no Obsolete mark.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using Obvobex.Elrivik.Runtime;


	[VisualLogicBlockAttribute ("collider2D", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Get")]
	[VisualLogicBlockDescription ("Return collider2D (Collider2D) property of SpringJoint")]
	public class SpringJointcollider2DGet : LogicBlock
	{
		public Variable SpringJointIn;

		[Parameter (VariableType.Out, typeof (UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		[Parameter (VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the "Exit" and "Error" outputs; "Error" must stay spelled as In passes it to
		/// ActivateTrigger.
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
				collider2dOut.Value = SpringJoint.collider2D;
				ActivateTrigger ();
			}
		}
	}
}
