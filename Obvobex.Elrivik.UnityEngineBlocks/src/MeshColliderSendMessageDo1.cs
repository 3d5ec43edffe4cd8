/*
 * Calls SendMessage on the MeshCollider from MeshColliderIn with a method name and one argument.
 * It then echoes both inputs to outputs, puts the collider in result and fires the no-name
 * trigger. A missing collider instead sends a fixed error text to the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// MeshCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	///  - methodName
	///  - value
	/// 
	/// Output parameters:
	///  - methodName
	///  - value
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n"),
	System.Obsolete]
	public class MeshColliderSendMessageDo1 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name="value")]
		public Variable valueOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			}
			else 
			{
				// Unlike BroadcastMessage, SendMessage reaches only the components on the
				// collider's own game object, not its children. With no options given, a name that
				// no component defines is reported as an error.
				tmp.SendMessage((string)methodNameIn.Value, valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
}
