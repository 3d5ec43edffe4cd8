/*
 * Exposes the name-only Terrain.SendMessageUpwards(string) as a logic block with Exit and Error
 * outputs. In rejects a missing or destroyed Terrain by writing errorMessage and firing Error.
 * Otherwise it sends the named message up the terrain's hierarchy with no argument and mirrors
 * methodName into its output. It then puts the terrain into result and fires the argument-less
 * ActivateTrigger.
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
	[VisualLogicBlockDescription(@"Terrain.SendMessageUpwards()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.ObsoleteAttribute]
	public class TerrainSendMessageUpwardsDo2 : LogicBlock
	{

		// Input Variable Do not Delete
		public Variable TerrainIn;

		// Output triggers Error


		// Exit triggers

		[Parameter(VariableType.Metadata, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		/// <summary>
		/// The only input besides the terrain. For example, "Reset" calls a parameterless Reset
		/// method on scripts of the terrain's object and its ancestors.
		/// </summary>
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Metadata, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Lacks a Parameter attribute and receives the Terrain after the send.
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
				// Null, non-Terrain and destroyed Terrain inputs all compare equal to null here.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// Uses Unity's defaults for both the value and the options. A non-string
				// methodNameIn throws InvalidCastException here and skips the copies and the
				// trigger.
				terrain.SendMessageUpwards(((string)methodNameIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				result.Value = terrain;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
