/*
 * Exposes Terrain.GetComponentsInParent(Type, bool) as a logic block with Exit and Error outputs.
 * In rejects a missing or destroyed Terrain by writing errorMessage and firing Error. Otherwise it
 * casts the type and flag inputs, stores the returned array in result, and mirrors both inputs
 * into their outputs. It finishes with the argument-less ActivateTrigger.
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
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[VisualLogicBlockDescription(@"Terrain.GetComponentsInParent()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class TerrainGetComponentsInParentDo1 : LogicBlock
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
		/// Unboxed with a bool cast in In. Null throws NullReferenceException and a non-bool value
		/// throws InvalidCastException, both before Unity is called.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		/// <summary>
		/// Copied only after the call succeeds, so it lags behind includeInactiveIn when In throws.
		/// </summary>
		[Parameter(VariableType.Metadata, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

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
				// as and Unity's overloaded == together route null, non-Terrain and destroyed
				// Terrain inputs to the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// Both casts happen before the call, so a bad input stops In with no trigger. For
				// example, t = Rigidbody with includeInactive = false returns only matches on
				// active objects up the parent chain.
				result.Value = terrain.GetComponentsInParent(((System.Type)tIn.Value), ((bool)includeInactiveIn.Value));
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;

			}
			// Reached only after the null check and the call have both succeeded.
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
