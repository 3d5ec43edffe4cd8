/*
 * Creates a new Flare and hands it out through result, sending the flow down the error branch with
 * a fixed message if construction throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance",
		"UnityEngine/Flare",
		ParentName = "Flare Create")]
	[VisualLogicBlockDescription(@"Flare Constructor

Output parameters:
 - result (Instance of Flare)
 - errorMessage (String)
" )]
	public class FlareConstructor : LogicBlock
	{
		public Variable result;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In()
		{
			try
			{
				result.Value = new Flare( );
				ActivateTrigger( );
			}
			catch
			{
				// The catch takes any exception and drops its details, so every failure reports
				// the same text, and result is left untouched.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}
