/*
 * Exposes Terrain.SendMessageUpwards(string, object) as a logic block with Exit and Error outputs.
 * In rejects a missing or destroyed Terrain by writing errorMessage and firing Error. Otherwise it
 * sends methodName with the given value up the terrain's hierarchy and mirrors both inputs into
 * their outputs. It then puts the terrain into result and fires the argument-less ActivateTrigger.
 */
#pragma warning disable 649 // Disable 'variable = null' warning
#pragma warning disable 612 // Disable Obsolete warnings
#pragma warning disable 168 // Disable Unused variable warnings

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

#region Suppress_Compiler_Warnings
#pragma warning disable
#pragma warning restore 
#endregion

	// Elrivik Generation Attributes
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription(@"Terrain.SendMessageUpwards()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class TerrainSendMessageUpwardsDo1 : LogicBlock
	{

		// Input Variable Do not Delete
		public Variable TerrainIn;

		// Output triggers Error


		// Exit triggers

		[Parameter(VariableType.Metadata, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Metadata, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Forwarded as object without a cast, so any value, including null, reaches the receiving
		/// method unchanged.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Metadata, typeof(object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// Not declared with a Parameter attribute. After a successful send it holds the Terrain,
		/// because SendMessageUpwards has no return value.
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
			{
				// as and Unity's overloaded == send null, non-Terrain and destroyed Terrain inputs
				// to the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// No options argument is passed, so Unity's default SendMessageOptions apply. Only
				// methodName is cast, and a non-string value throws InvalidCastException before
				// anything is sent.
				terrain.SendMessageUpwards(((string)methodNameIn.Value), (valueIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// Written after both mirrors, so it is set only once the send and the copies have
				// completed.
				result.Value = terrain;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
