/*
 * Reads the instance ID of the MeshCollider on MeshColliderIn into result as an Int32 and fires
 * the no-name trigger. When no collider is present, it writes a fixed text and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	
	/// <summary>
	/// MeshCollider.GetInstanceID()
	/// 
	/// Input parameters:
	///  - MeshCollider Instance
	/// 
	/// Output parameters:
	///  - result
	/// </summary>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Do"),
	VisualLogicBlockDescription("MeshCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n"),
	System.Obsolete]
	public class MeshColliderGetInstanceIDDo : LogicBlock
	{
		public Variable MeshColliderIn;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// A value of another type, an empty input or a destroyed collider all compare equal to
			// null here and take the Error path, leaving result unchanged.
			MeshCollider tmp = MeshColliderIn.Value as MeshCollider;
			if (tmp == null)
			{
				errorMessage.Value = "MeshCollider Instance is NULL";
				ActivateTrigger("Error");
			}
			else 
			{
				result.Value = tmp.GetInstanceID();
				ActivateTrigger();
			}
		}
	}
}
