/*
 * Turns a Terrain.CompareTag check into a branching logic block. OnInitializeDefaultData registers
 * the TRUE and FALSE outputs. In reads the terrain and tag inputs, stores the comparison in
 * result, copies the tag to tagOut, then picks an output from that stored boolean.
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
	[VisualLogicBlockDescription(@"Terrain.CompareTag()

Input parameters:
 - Terrain Instance (Terrain)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
	[System.ObsoleteAttribute]
	public class TerrainCompareTagDo : LogicBlock
	{

		// Input Variable Do not Delete
		public Variable TerrainIn;

		// Output triggers TRUE
		// Output triggers FALSE

		// Exit triggers

		[Parameter(VariableType.Metadata, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Metadata, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Metadata, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Only TRUE and FALSE are registered here. The other Terrain blocks in this set
			// register Exit and Error instead.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			{
				// This is a direct cast, not as. A value that is not a Terrain throws
				// InvalidCastException here. A null passes the cast but throws at CompareTag, so
				// In ends without firing any output.
				var terrain = (UnityEngine.Terrain)TerrainIn.Value;

				result.Value = terrain.CompareTag(((string)tagIn.Value));
				tagOut.Value = tagIn.Value;

				// The branch reads back the value just stored in result. True goes to the
				// argument-less ActivateTrigger, while false names FALSE explicitly.
				if ((bool)result.Value)
				{
					ActivateTrigger();
				}
				else
				{
					ActivateTrigger("FALSE");
				}
			}
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
