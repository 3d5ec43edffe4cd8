/*
 * Returns the Unity instance ID of the CapsuleCollider from CapsuleColliderIn through result, or
 * sets errorMessage and fires Error when there is no collider.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription("CapsuleCollider.GetInstanceID()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - CapsuleCollider Instance (CapsuleCollider)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (Int32)\r\n")]
	[System.Obsolete]
	public class CapsuleColliderGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Declared as an int output named result, matching the return type of GetInstanceID.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.CapsuleCollider varCapsuleColliderIn = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if (varCapsuleColliderIn == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity gives each object an ID unique among live objects, and the number can differ
			// between runs, so it should not be stored for later sessions.
			result.Value = varCapsuleColliderIn.GetInstanceID();
			ActivateTrigger();
		}
	}
}
