/*
 * Exposes Terrain.GetComponents(Type), the array-returning overload, as a logic block with Exit
 * and Error outputs. In rejects a missing or destroyed Terrain by writing errorMessage and firing
 * Error. Otherwise it stores the returned array in result, mirrors the type input into typeOut,
 * and ends with the argument-less ActivateTrigger.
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
    [System.ObsoleteAttribute]
	[VisualLogicBlock("GetComponents", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[VisualLogicBlockDescription(@"Terrain.GetComponents()

Input parameters:
 - Terrain Instance (Terrain)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class TerrainGetComponentsDo : LogicBlock
	{

		// Input Variable Do not Delete
		public Variable TerrainIn;

		// Output triggers Error


		// Exit triggers

		[Parameter(VariableType.Metadata, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Metadata, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		/// <summary>
		/// Receives the array returned by GetComponents. Each successful run assigns a new array
		/// rather than adding to the previous one.
		/// </summary>
		[Parameter(VariableType.Metadata, typeof(UnityEngine.Component[]), Name = "result")]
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
				// as turns a null or non-Terrain input into null, and Unity's == treats a
				// destroyed Terrain as null too, so each of these takes the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					// Returning here keeps result and typeOut unchanged and prevents the exit
					// trigger.
					return;
				}

				// A null in typeIn passes the cast, while a value of another type throws
				// InvalidCastException. Either exception path skips typeOut and the exit trigger.
				result.Value = terrain.GetComponents(((System.Type)typeIn.Value));
				typeOut.Value = typeIn.Value;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
