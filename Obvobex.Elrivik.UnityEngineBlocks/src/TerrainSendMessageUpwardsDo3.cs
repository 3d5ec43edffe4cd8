/*
 * Exposes Terrain.SendMessageUpwards(string, SendMessageOptions) as a logic block with Exit and
 * Error outputs. In rejects a missing or destroyed Terrain by writing errorMessage and firing
 * Error. Otherwise it sends the named message with no argument under the given options and mirrors
 * both inputs into their outputs. It then puts the terrain into result and fires the argument-less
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
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription(@"Terrain.SendMessageUpwards()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class TerrainSendMessageUpwardsDo3 : LogicBlock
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
		/// Unboxed with a SendMessageOptions cast in In. A null value throws NullReferenceException
		/// before the message is sent.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		/// <summary>
		/// Copied after the send, so it still holds the previous run's value if the send or a cast
		/// throws.
		/// </summary>
		[Parameter(VariableType.Metadata, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		/// <summary>
		/// Carries no Parameter attribute and is set to the Terrain once the send and both copies
		/// succeed.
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
				// as with Unity's overloaded == routes null, non-Terrain and destroyed Terrain
				// inputs to the Error branch.
				var terrain = TerrainIn.Value as UnityEngine.Terrain;

				if (terrain == null)
				{
					errorMessage.Value = "Terrain Instance is NULL";
					ActivateTrigger("Error");
					return;
				}

				// Both casts are evaluated before Unity is called, so a bad methodName or options
				// value stops In with no trigger and no outputs written.
				terrain.SendMessageUpwards(((string)methodNameIn.Value), ((SendMessageOptions)optionsIn.Value));
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = terrain;

			}
			// The argument-less ActivateTrigger is the only trigger call on the success path.
			ActivateTrigger();
		}
	}
}
#pragma warning restore 649 // Restore Disable 'variable = null' warning
#pragma warning restore 612 // Restore Disable Obsolete warnings
#pragma warning restore 168 // Restore Disable Unused variable warnings
