/*
 * Calls TerrainCollider.BroadcastMessage with a method name and a SendMessageOptions flag but no
 * argument. The flag decides whether a missing receiver anywhere in the GameObject and its
 * children is reported. If the collider input is missing, the block writes an error message and
 * fires Error. Otherwise it echoes the name and options and stores the collider in result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription("TerrainCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class TerrainColliderBroadcastMessageDo3 : LogicBlock
	{
		public Variable TerrainColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null, wrong type and destroyed colliders all fail this cast-and-compare and leave by
			// the Error exit.
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider;
			if (terrainCollider == null)
			{
				errorMessage.Value = "TerrainCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options cast unboxes the stored value, so an unset options input throws before
			// any output is written.
			terrainCollider.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = terrainCollider;
			ActivateTrigger();
		}
	}
}
