/*
 * Reads the Unity instance ID of a TerrainCollider supplied at runtime and writes it to result as
 * an int. A missing collider is reported through an error message and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription("TerrainCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[System.Obsolete]
	public class TerrainColliderGetInstanceIDDo : LogicBlock
	{
		public Variable TerrainColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Besides null and wrong-type inputs, a destroyed collider also compares equal to null
			// through Unity's operator, so result is left untouched in that case.
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider;
			if (terrainCollider == null)
			{
				errorMessage.Value = "TerrainCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = terrainCollider.GetInstanceID();
			ActivateTrigger();
		}
	}
}
