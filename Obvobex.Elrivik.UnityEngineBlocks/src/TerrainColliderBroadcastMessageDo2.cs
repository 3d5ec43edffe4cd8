/*
 * Broadcasts a method name with no argument to every MonoBehaviour on a runtime-supplied
 * TerrainCollider's GameObject and its children, with Unity's default requirement that a receiver
 * exists. A missing collider produces an error message and the Error trigger. On success the name
 * is echoed and the collider is stored in result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
	[VisualLogicBlockDescription("TerrainCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[System.Obsolete]
	public class TerrainColliderBroadcastMessageDo2 : LogicBlock
	{
		public Variable TerrainColliderIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// An unset value, a value of another type, or a destroyed collider all end up null
			// here.
			TerrainCollider terrainCollider = TerrainColliderIn.Value as TerrainCollider;
			if (terrainCollider == null)
			{
				errorMessage.Value = "TerrainCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null method name is passed through unchanged by the string cast; only the echo
			// below follows a successful call.
			terrainCollider.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = terrainCollider;
			ActivateTrigger();
		}
	}
}
