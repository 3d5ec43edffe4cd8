/*
 * Tests whether every bit set in dest is also set in source, stores the answer in result, and
 * branches to TRUE or FALSE.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"Contains Flags",
		"UnityEngine/[Enumerations]/JointDriveMode",
		ParentName="JointDriveMode Do"), 
		VisualLogicBlockDescription("Checks the \"source\" for the presence of the flag \"dest\"")]
	public class JointDriveModeContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		[Parameter(VariableType.Data, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Masking keeps only the shared bits. For example, source 3 & dest 1 = 1, which equals
			// dest, so the result is true. A dest of 0 always gives true.
			result.Value = (((int)(source.Value) & (int)(dest.Value)) == (int)(dest.Value));
			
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
