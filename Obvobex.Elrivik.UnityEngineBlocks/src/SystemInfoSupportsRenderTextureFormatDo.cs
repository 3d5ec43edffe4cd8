/*
 * Asks Unity whether the running platform supports the render texture format given as input. It
 * stores the Boolean answer, copies the format through to its own output, then branches on the
 * answer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute( "SupportsRenderTextureFormat", "UnityEngine/SystemInfo", ParentName = "SystemInfo Do" )]
	[VisualLogicBlockDescriptionAttribute( "SystemInfo.SupportsRenderTextureFormat()\r\n\r\nInput parameters:\r\n - format (RenderTextureFormat)\r\n\r\nOutput parameters:\r\n - format (RenderTextureFormat)\r\n - result (Boolean)\r\n" )]
	public class SystemInfoSupportsRenderTextureFormatDo : LogicBlock
	{
		public Variable formatIn;
		
		public Variable formatOut;
		
		
		[Parameter( VariableType.Out, typeof( System.Boolean ), Name = "result" )]
		public Variable result;
		
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		
		[EntryTrigger]
		public void In ()
		{
			// This is an unboxing cast, so formatIn must hold a RenderTextureFormat value or the
			// cast throws.
			result.Value = SystemInfo.SupportsRenderTextureFormat( (RenderTextureFormat)formatIn.Value );
			formatOut.Value = formatIn.Value;
			
			// A true answer leaves on the parameterless trigger and a false one on FALSE.
			if ( (bool)result.Value == true )
				ActivateTrigger();
			else
				ActivateTrigger( "FALSE" );
		}
	}
}
