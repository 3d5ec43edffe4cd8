/*
 * Calls SendMessage on the MeshCollider from MeshColliderIn with a method name and
 * SendMessageOptions. It echoes both inputs to outputs, puts the collider in result and fires the
 * no-name trigger. An empty input, another type or a destroyed collider instead writes a fixed
 * text and fires Error.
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
	///  - options
	/// 
	/// Output parameters:
	///  - methodName
	///  - options
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n"),
	System.Obsolete]
	public class MeshColliderSendMessageDo3 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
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
				// With DontRequireReceiver, a name that no component defines is skipped quietly,
				// while RequireReceiver reports it as an error. optionsIn must unbox to
				// SendMessageOptions, or the cast throws out of In.
				tmp.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// The options are echoed only after the call returns, and on the Error path
				// neither output is written.
				optionsOut.Value = optionsIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
}
