/*
 * Compares two PlayMode enum values for equality, stores the bool and routes the flow to the
 * parameterless trigger or to "FALSE".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Compare
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/PlayMode", ParentName = "PlayMode Do")]
	[VisualLogicBlockDescription ("Compares the two PlayMode enumerations")]
	public class PlayModeCompareDo : LogicBlock
	{
		public Variable lhs;
		
		public Variable rhs;
		
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// Both sides are unboxed to PlayMode before ==, so a null input throws
			// NullReferenceException and nothing is assigned.
			result.Value = (PlayMode)lhs.Value == (PlayMode)rhs.Value;
			
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion
}
