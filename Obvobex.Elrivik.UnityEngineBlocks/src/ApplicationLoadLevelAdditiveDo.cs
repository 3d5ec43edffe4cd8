/*
 * Loads the level at an index additively through Unity, echoes the index to its output, and
 * continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditive()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
")]
	public class ApplicationLoadLevelAdditiveDo : LogicBlock
	{
		/// <summary>
		/// Both index ports carry the display name index and differ only in VariableType, In for
		/// the value read and Out for the copy.
		/// </summary>
		[Parameter(VariableType.In, typeof(Int32), Name = "index")]
		public Variable indexIn;
		[Parameter(VariableType.Out, typeof(Int32), Name = "index")]
		public Variable indexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Application.LoadLevelAdditive((Int32)indexIn.Value);

			indexOut.Value = indexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
