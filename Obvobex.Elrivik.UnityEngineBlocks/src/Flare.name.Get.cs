/*
 * Reads the name of a Flare through its UnityEngine.Object base and outputs it, falling back to
 * the Error trigger when the input holds no usable Flare.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name",
		"UnityEngine/Flare",
		ParentName = "[Inherited] Flare Get")]
	[VisualLogicBlockDescription( "Return name (String) property of Flare" )]
	[Obsolete]
	public class FlarenameGet : LogicBlock
	{
		public Variable FlareIn = null;
		[Parameter( VariableType.Out, typeof( string ), Name = "name" )]
		public Variable nameOut;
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

			var Flare_v = FlareIn.Value as Flare;
			// b is true only for a live Flare; an empty input, another type or a destroyed object
			// makes it false, so nameOut is set only on success.
			var b = Flare_v != null;

			if( ! b )
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			if( b )
			{
				nameOut.Value = ( Flare_v as UnityEngine.Object ).name;
				ActivateTrigger( );

				return;
			}
		}
	}
}
