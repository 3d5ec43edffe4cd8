/*
 * Compares two FontStyle values for equality and routes execution down one of two branches by the
 * result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Compare",
		"UnityEngine/[Enumerations]/FontStyle",
		ParentName = "FontStyle Do")]
	[VisualLogicBlockDescription( "Compares the two FontStyle enumerations" )]
	public class FontStyleCompareDo : LogicBlock
	{
		public Variable lhs = null;
		public Variable rhs = null;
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
			// Both inputs are unboxed to FontStyle, so an empty input throws here, as no try block
			// guards this method; Bold against Bold gives true, Bold against Italic false.
			result.Value = (FontStyle) lhs.Value == (FontStyle) rhs.Value;

			if( (bool) result.Value )
				ActivateTrigger( );
			else
				ActivateTrigger( "FALSE" );
		}
	}
}
