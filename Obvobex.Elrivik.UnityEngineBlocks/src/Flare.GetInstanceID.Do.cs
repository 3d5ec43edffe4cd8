/*
 * Reads the instance ID of a Flare supplied on FlareIn, after checking that the input really holds
 * one.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID",
		"UnityEngine/Flare",
		ParentName = "[Inherited] Flare Do")]
	[VisualLogicBlockDescription(@"Flare.GetInstanceID()

Input parameters:
 - Flare Instance (Flare)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class FlareGetInstanceIDDo : LogicBlock
	{
		public Variable FlareIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter( VariableType.Out, typeof( int ), Name = "result" )]
		public Variable result;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			// The as cast yields null both for an empty input and for a value of another type, so
			// both cases end in the error branch below; Unity's overloaded null comparison also
			// treats a destroyed Flare as null.
			var Flare_value = FlareIn.Value as Flare;

			if( Flare_value == null )
			{
				errorMessage.Value = "Flare Instance is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			result.Value = Flare_value.GetInstanceID( );
			ActivateTrigger( );
		}
	}
}
