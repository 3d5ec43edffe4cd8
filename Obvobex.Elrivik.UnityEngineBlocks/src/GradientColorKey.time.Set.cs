/*
 * Replaces the time of a GradientColorKey and outputs the changed key, firing the parameterless
 * trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("time",
		"UnityEngine/GradientColorKey",
		ParentName = "GradientColorKey Set")]
	[VisualLogicBlockDescription( "Sets time (Single) field of GradientColorKey" )]
	public class GradientColorKeytimeSet : LogicBlock
	{
		public Variable GradientColorKeyIn = null;
		[Parameter( VariableType.In, typeof( float ), Name = "time" )]
		public Variable timeIn = null;
		public Variable GradientColorKeyOut;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// Unboxing yields a copy of the struct, so the edit below never reaches the value in
			// GradientColorKeyIn and downstream blocks must read GradientColorKeyOut; timeIn must
			// hold a boxed float, not a double or int.
			var gradientColorKey = (GradientColorKey) GradientColorKeyIn.Value;
			gradientColorKey.time = (float) timeIn.Value;
			GradientColorKeyOut.Value = gradientColorKey;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}

		public override bool GetUseCustomTriggers( )
		{
			return true;
		}
	}
}
