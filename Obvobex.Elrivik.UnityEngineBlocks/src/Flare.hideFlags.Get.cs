/*
 * Reads the hideFlags of a Flare through its UnityEngine.Object base, reporting an error instead
 * when the input holds no usable Flare.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags",
		"UnityEngine/Flare",
		ParentName = "[Inherited] Flare Get")]
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of Flare" )]
	[Obsolete]
	public class FlarehideFlagsGet : LogicBlock
	{
		public Variable FlareIn = null;
		[Parameter( VariableType.Out, typeof( HideFlags ), Name = "hideFlags" )]
		public Variable hideflagsOut;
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

			// A missing value, a non-Flare value or a destroyed Flare all fail the check that
			// follows and take the Error trigger with nothing written to hideflagsOut.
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
				hideflagsOut.Value = ( Flare_v as UnityEngine.Object ).hideFlags;
				ActivateTrigger( );

				return;
			}
		}
	}
}
