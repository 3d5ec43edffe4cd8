/*
 * Calls TerrainCollider.SendMessage with a method name, one value and a SendMessageOptions flag.
 * Unity invokes that method on the MonoBehaviours of the collider's own GameObject only, not its
 * children or parents. A missing collider writes an error message and fires Error. After a
 * successful call the name, value and options are echoed and the collider is written to result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription("TerrainCollider.SendMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.Obsolete]
	public class TerrainColliderSendMessageDo : LogicBlock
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
			// Null, a non-collider value, or a destroyed collider all yield null here and take the
			// Error exit.
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider;
			if (terrainCollider == null)
			{
				errorMessage.Value = "TerrainCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unboxing optionsIn.Value throws when no option is set. Since the echoes follow this
			// call, any exception leaves every output as it was.
			terrainCollider.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = terrainCollider;
			ActivateTrigger();
		}
	}
}
