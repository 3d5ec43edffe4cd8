/*
 * Calls Object.FindObjectsOfTypeIncludingAssets for the Type in typeIn and puts the returned array
 * in result, echoing the type to typeOut. It registers only "Exit" and has no Error path. After
 * ActivateTrigger() it also fires the custom triggers, which GetUseCustomTriggers enables.
 */
using UnityEngine;
using System;


using Obvobex.Elrivik.Runtime;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Object.FindObjectsOfTypeIncludingAssets()

Input parameters:
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
	[VisualLogicBlock("FindObjectsOfTypeIncludingAssets", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectFindObjectsOfTypeIncludingAssetsDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// (Type) is a reference cast, so a null typeIn is passed straight to the Unity call.
			result.Value = UnityEngine.Object.FindObjectsOfTypeIncludingAssets((Type)typeIn.Value);
			typeOut.Value = (Type)typeIn.Value;
			ActivateTrigger();
			// The custom triggers fire after the default one, so the outputs are already set for
			// both.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true enables the custom triggers that In() fires through
		/// ActivateCustomTriggers().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
