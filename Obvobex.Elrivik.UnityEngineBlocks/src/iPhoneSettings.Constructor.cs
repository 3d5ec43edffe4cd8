/*
 * Creates a new iPhoneSettings instance and outputs it through result, taking the Error trigger
 * with a fixed message if the constructor throws.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance",
		"UnityEngine/iPhoneSettings",
		ParentName = "iPhoneSettings Create")]
	[VisualLogicBlockDescription(@"iPhoneSettings Constructor

Output parameters:
 - result (Instance of iPhoneSettings)
 - errorMessage (String)
")]
	public class iPhoneSettingsConstructor : LogicBlock
	{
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
				result.Value = new iPhoneSettings( );
				ActivateTrigger( );
			}
			catch
			{
				// The bare catch absorbs every exception type and keeps none of its details,
				// leaving result untouched on failure.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger( "Error" );
			}
		}
	}
}
