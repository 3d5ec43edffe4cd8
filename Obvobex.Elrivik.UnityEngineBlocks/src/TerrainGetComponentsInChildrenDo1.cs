/*
 * Exposes Terrain.GetComponentsInChildren(Type, bool) as a logic block with Exit and Error
 * outputs. In rejects a missing or destroyed Terrain by writing errorMessage and firing Error.
 * Otherwise it casts both inputs, stores the returned array in result, and mirrors the type and
 * includeInactive inputs into their outputs. It finishes with the argument-less ActivateTrigger.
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
	[VisualLogicBlockDescription(@"Terrain.GetComponentsInChildren()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	public class TerrainGetComponentsInChildrenDo1 : LogicBlock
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
		/// The value is unboxed with a bool cast, so it must hold a boolean. Null throws
		/// NullReferenceException and any other type throws InvalidCastException before Unity is
		/// called.
		/// </summary>
		[Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;
		/// <summary>
		/// Set only after the call succeeds, so after an exception it still shows the previous
		/// run's value.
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
				// as plus Unity's overloaded == send null, non-Terrain and destroyed Terrain
				// inputs to the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// Both casts run before the Unity call, so a bad input aborts In without firing
				// any trigger. For example, t = Collider with includeInactive = true gives an
				// array that can include Colliders on inactive children.
				result.Value = terrain.GetComponentsInChildren(((System.Type)tIn.Value), ((bool)includeInactiveIn.Value));
				tOut.Value = tIn.Value;
				includeInactiveOut.Value = includeInactiveIn.Value;

			}
			// On the success path, this argument-less ActivateTrigger is the only trigger call.
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
