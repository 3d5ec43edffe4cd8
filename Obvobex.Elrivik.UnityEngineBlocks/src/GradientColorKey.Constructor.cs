/*
 * Builds a GradientColorKey struct from a colour and a time, echoing both inputs to their outputs
 * once construction succeeds and routing any failure to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance",
		"UnityEngine/GradientColorKey",
		ParentName = "GradientColorKey Create")]
	[VisualLogicBlockDescription(@"GradientColorKey Constructor

Input parameters:
 - col (Color)
 - time (Single)

Output parameters:
 - col (Color)
 - time (Single)
 - result (Instance of GradientColorKey)
 - errorMessage (String)
")]
	public class GradientColorKeyConstructor : LogicBlock
	{
		public Variable colIn = null;
		public Variable colOut;
		[Parameter( VariableType.In, typeof( float ), Name = "time" )]
		public Variable timeIn = null;
		[Parameter( VariableType.Out, typeof( float ), Name = "time" )]
		public Variable timeOut;
		public Variable result;
		[Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger( )]
		public void In( )
		{
			try
			{
				// The unboxing casts sit inside the try, so an empty colIn or timeIn, or a time
				// boxed as a type other than float such as double, lands in the catch as well.
				result.Value = new GradientColorKey( (Color) colIn.Value, (float) timeIn.Value );
				// The echoes run only after the key is built, so on failure neither colOut nor
				// timeOut is written.
				colOut.Value = colIn.Value;
				timeOut.Value = timeIn.Value;
				ActivateTrigger( );
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}
