/*
 * Checks an EventModifiers value for a set of flags and routes execution by the outcome.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Contains Flags",
		"UnityEngine/[Enumerations]/EventModifiers",
		ParentName = "EventModifiers Do" )]
	[VisualLogicBlockDescription( "Checks the \"source\" for the presence of the flag \"dest\"" )]
	public class EventModifiersContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;

		[Parameter( VariableType.Out, typeof( bool ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// Masking source by dest keeps only dest's bits, so equality holds when all of them
			// are present: Shift|Control against Shift is true, Shift against Shift|Control is
			// false, and dest None matches any source.
			result.Value = ( (EventModifiers) source.Value & (EventModifiers) dest.Value ) == (EventModifiers) dest.Value;

			if( (bool) result.Value )
				ActivateTrigger( );
			else
				ActivateTrigger( "FALSE" );
		}
	}
}
