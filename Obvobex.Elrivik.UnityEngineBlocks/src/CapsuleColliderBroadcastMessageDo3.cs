/*
 * Calls BroadcastMessage on the CapsuleCollider from CapsuleColliderIn with the given method name
 * and options, then echoes both inputs to their outputs and returns the collider in result; a
 * missing collider sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Do")]
	[VisualLogicBlockDescription("CapsuleCollider.BroadcastMessage()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - CapsuleCollider Instance (CapsuleCollider)\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - methodName (String)\r\n" +
		" - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class CapsuleColliderBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable CapsuleColliderIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
		public Variable optionsOut;
		/// <summary>
		/// Has no Parameter attribute; In fills it with the collider instance itself.
		/// </summary>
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
			// Checked first, so on failure no message is sent and no output besides errorMessage
			// is touched.
			if (varCapsuleColliderIn == null)
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity delivers the call to each MonoBehaviour on the collider's GameObject and its
			// children that has a method of that name; with SendMessageOptions.RequireReceiver a
			// missing receiver is logged as an error.
			varCapsuleColliderIn.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			// The inputs are copied to the outputs as given, after the broadcast has run.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = varCapsuleColliderIn;
			ActivateTrigger();
		}
	}
}
