/*
 * Calls SendMessage on the MeshCollider from MeshColliderIn with only a method name, echoes the
 * name to methodNameOut, puts the collider in result and fires the no-name trigger. If the input
 * holds no live MeshCollider, it fires Error with a fixed text instead.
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
	/// 
	/// Output parameters:
	///  - methodName
	/// </summary>
	[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n"),
	System.Obsolete]
	public class MeshColliderSendMessageDo2 : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name="methodName")]
		public Variable methodNameOut;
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
				// The named method is called with no argument on the components of the collider's
				// game object. A null name from an empty input casts without error and is passed
				// on as null.
				tmp.SendMessage((string)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = tmp;
				ActivateTrigger();
			}
		}
	}
}
