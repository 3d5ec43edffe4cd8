/*
 * Exposes the single-argument Terrain.GetComponentsInParent(Type) as a logic block with Exit and
 * Error outputs. In rejects a missing or destroyed Terrain by writing errorMessage and firing
 * Error. Otherwise it stores the returned array in result, mirrors tIn into tOut, and ends with
 * the argument-less ActivateTrigger.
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
	[VisualLogicBlockDescription(@"Terrain.GetComponentsInParent()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[System.ObsoleteAttribute]
	public class TerrainGetComponentsInParentDo : LogicBlock
	{

		// Input Variable Do not Delete
		public Variable TerrainIn;

		// Output triggers Error


		// Exit triggers

		[Parameter(VariableType.Metadata, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		[Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Metadata, typeof(System.Type), Name = "t")]
		public Variable tOut;

		/// <summary>
		/// Replaced by the array from each successful call. It keeps its old array when Error fires
		/// or the call throws.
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
				// Null, non-Terrain and destroyed Terrain inputs all compare equal to null here,
				// so they take the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					// The return keeps result and tOut unchanged and prevents the exit trigger.
					return;
				}

				// This overload takes no includeInactive argument, so Unity's default for it
				// applies. A non-Type value in tIn throws InvalidCastException at the cast, while
				// null passes through.
				result.Value = terrain.GetComponentsInParent(((System.Type)tIn.Value));
				tOut.Value = tIn.Value;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
