/*
 * Exposes the list-filling overload Terrain.GetComponents(Type, List<Component>) as a logic block
 * with Exit and Error outputs. In rejects a missing or destroyed Terrain through errorMessage and
 * Error. Otherwise it passes the caller's list from resultsIn to Unity and ignores any return
 * value. It then mirrors the type and list inputs to their outputs, puts the terrain into result,
 * and fires the argument-less ActivateTrigger.
 */
#pragma warning disable 649 // Disable 'variable = null' warning
#pragma warning disable 612 // Disable Obsolete warnings
#pragma warning disable 168 // Disable Unused variable warnings

namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System.Collections.Generic;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

#region Suppress_Compiler_Warnings
#pragma warning disable
#pragma warning restore 
#endregion

	// Elrivik Generation Attributes
	[VisualLogicBlockDescription(@"Terrain.GetComponents()

Input parameters:
 - Terrain Instance (Terrain)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[System.ObsoleteAttribute]
	public class TerrainGetComponentsDo1 : LogicBlock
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
		/// resultsIn supplies the list that GetComponents writes into; this block never creates a
		/// list of its own.
		/// </summary>
		[Parameter(VariableType.Input, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsIn;
		/// <summary>
		/// Assigned the same object read from resultsIn once the call has filled it.
		/// </summary>
		[Parameter(VariableType.Metadata, typeof(List<UnityEngine.Component>), Name = "results")]
		public Variable resultsOut;

		/// <summary>
		/// Unlike the other fields, this one has no Parameter attribute. After a successful run it
		/// holds the Terrain itself, not a component.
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
				// Null, non-Terrain and destroyed Terrain inputs all come out as null here and go
				// to the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// The List cast lets null through but throws InvalidCastException for a value of
				// another type. Any exception here skips the output copies, result and the exit
				// trigger.
				terrain.GetComponents(((System.Type)typeIn.Value), ((List<UnityEngine.Component>)resultsIn.Value));
				typeOut.Value = typeIn.Value;
				resultsOut.Value = resultsIn.Value;
				// result is written last, so it changes only after the list has been filled and
				// both outputs copied.
				result.Value = terrain;

			}
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
