/*
 * Renames a Flare from nameIn and forwards the same instance on FlareOut, or reports an error when
 * the input holds no Flare.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name",
		"UnityEngine/Flare",
		ParentName = "[Inherited] Flare Set")]
	[VisualLogicBlockDescription( "Sets name (String) property of Flare" )]
	[Obsolete]
	public class FlarenameSet : LogicBlock
	{
		public Variable FlareIn = null;
		[Parameter( VariableType.In, typeof( string ), Name = "name" )]
		public Variable nameIn = null;
		public Variable FlareOut;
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
			var b = Flare_v != null;

			if( ! b )
			{
				errorMessage.Value = "Flare is NULL";
				ActivateTrigger( "Error" );

				return;
			}

			if( b )
			{
				( Flare_v as UnityEngine.Object ).name = (string) nameIn.Value;
				// The rename acts on the shared object itself, so FlareOut passes on the very
				// reference it was applied to; a nameIn holding a non-string makes the cast above
				// throw, with no handler here.
				FlareOut.Value = Flare_v;
				ActivateTrigger( );

				return;
			}
		}
	}
}
