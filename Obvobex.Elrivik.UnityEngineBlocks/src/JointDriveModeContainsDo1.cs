/*
 * Builds a JointDriveMode from four boolean inputs, OR-ing in the flag for each input that is
 * true. It writes the combined value to result, then fires the exit and custom triggers.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
				"Build Flags",
				"UnityEngine/[Enumerations]/JointDriveMode",
				ParentName="JointDriveMode Do"), 
		VisualLogicBlockDescription(@"Builds value from selected flags")]
	public class JointDriveModeContainsDo1 : LogicBlock
	{
		public Variable NoneIn;
		public Variable PositionIn;
		public Variable VelocityIn;
		public Variable PositionAndVelocityIn;
		public Variable result;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// With all inputs false, the result stays None. Because | never clears bits, the order
			// of the checks does not matter, and repeated bits add nothing.
			UnityEngine.JointDriveMode mode = UnityEngine.JointDriveMode.None;
			// Each input is unboxed to bool, so a null or non-bool value throws. At this point
			// mode is still None, and None | None leaves it unchanged.
			if ((bool)NoneIn.Value)
			{
				mode = mode|UnityEngine.JointDriveMode.None;
			}
			if ((bool)PositionIn.Value)
			{
				mode = mode|UnityEngine.JointDriveMode.Position;
			}
			if ((bool)VelocityIn.Value)
			{
				mode = mode|UnityEngine.JointDriveMode.Velocity;
			}
			if ((bool)PositionAndVelocityIn.Value)
			{
				mode = mode|UnityEngine.JointDriveMode.PositionAndVelocity;
			}
			result.Value = mode;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
