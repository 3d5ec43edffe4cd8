/*
 * Sends a method name with one value to the MonoBehaviours on a runtime-supplied TerrainCollider's
 * GameObject, using Unity's default that a receiver must exist. A missing collider is reported
 * through an error message and the Error trigger. On success the name and value are echoed and the
 * collider is stored in result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription("TerrainCollider.SendMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[System.Obsolete]
	public class TerrainColliderSendMessageDo1 : LogicBlock
	{
		public Variable TerrainColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast plus Unity's null comparison routes unset, wrongly typed and destroyed
			// inputs to the Error branch.
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider;
			if (terrainCollider == null)
			{
				errorMessage.Value = "TerrainCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The outputs below are written only when this call returns normally.
			terrainCollider.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = terrainCollider;
			ActivateTrigger();
		}
	}
}
