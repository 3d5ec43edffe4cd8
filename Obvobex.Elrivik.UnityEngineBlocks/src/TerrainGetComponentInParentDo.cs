/*
 * Exposes Terrain.GetComponentInParent(Type) as a logic block with Exit and Error outputs. In
 * first checks the Terrain input; when it is missing it writes an error message, fires Error and
 * stops. Otherwise it stores the found component in result and copies the type input to tOut. It
 * then reaches the argument-less ActivateTrigger after the inner block.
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
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription(@"Terrain.GetComponentInParent()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class TerrainGetComponentInParentDo : LogicBlock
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
		/// Holds whatever GetComponentInParent returns for the type in tIn. It keeps its previous
		/// value when the Error path is taken.
		/// </summary>
		[Parameter(VariableType.Metadata, typeof(UnityEngine.Component), Name = "result")]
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
				// as yields null for an empty value or one of another type. Unity's overloaded ==
				// also treats a destroyed Terrain as null, so all three cases reach the Error
				// branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					// The return skips the result update, the tOut copy and the final
					// ActivateTrigger, so Error is the only trigger fired on this path.
					return;
				}

				// The (System.Type) cast lets null through but throws InvalidCastException for any
				// other non-Type value. An exception here or inside Unity skips tOut and the final
				// trigger.
				result.Value = terrain.GetComponentInParent(((System.Type)tIn.Value));
				tOut.Value = tIn.Value;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
