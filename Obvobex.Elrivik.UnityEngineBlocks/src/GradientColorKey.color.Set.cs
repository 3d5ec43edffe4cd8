/*
 * Replaces the color of a GradientColorKey and outputs the changed key, then fires the
 * parameterless trigger and the block's custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("color",
		"UnityEngine/GradientColorKey",
		ParentName = "GradientColorKey Set")]
	[VisualLogicBlockDescription( "Sets color (Color) field of GradientColorKey" )]
	public class GradientColorKeycolorSet : LogicBlock
	{
		public Variable GradientColorKeyIn = null;
		[Parameter( VariableType.In, typeof( Color ), Name = "color" )]
		public Variable colorIn = null;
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
			// GradientColorKey is a struct, so this local is a copy: setting its color leaves the
			// value in GradientColorKeyIn unchanged, and only GradientColorKeyOut carries the new
			// colour onward.
			var gradientColorKey = (GradientColorKey) GradientColorKeyIn.Value;
			gradientColorKey.color = (Color) colorIn.Value;
			GradientColorKeyOut.Value = gradientColorKey;
			ActivateTrigger( );
			ActivateCustomTriggers( );
		}

		/// <summary>
		/// Returning true declares custom triggers in use, matching the ActivateCustomTriggers call
		/// in In.
		/// </summary>
		public override bool GetUseCustomTriggers( )
		{
			return true;
		}
	}
}
