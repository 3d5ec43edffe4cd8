/*
 * Writes a hideFlags value onto a Flare and passes the same Flare on through FlareOut, or reports
 * an error when no Flare is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags",
		"UnityEngine/Flare",
		ParentName = "[Inherited] Flare Set")]
	[VisualLogicBlockDescription( "Sets hideFlags (HideFlags) property of Flare" )]
	[Obsolete]
	public class FlarehideFlagsSet : LogicBlock
	{
		public Variable FlareIn = null;
		[Parameter( VariableType.In, typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideFlagsIn = null;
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
				( Flare_v as UnityEngine.Object ).hideFlags = (HideFlags) hideFlagsIn.Value;
				// Flare is a reference type, so the change above already applies to the shared
				// object, and FlareOut carries that same reference forward for chaining; a
				// hideFlagsIn that does not unbox to HideFlags throws before this line, with no
				// handler here.
				FlareOut.Value = Flare_v;
				ActivateTrigger( );

				return;
			}
		}
	}
}
