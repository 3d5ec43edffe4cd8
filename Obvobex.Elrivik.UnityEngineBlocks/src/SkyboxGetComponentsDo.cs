/*
 * Returns every component of a graph-chosen Type on the Skybox's GameObject, using
 * GetComponents(Type), which yields a Component array. A null Skybox input sets errorMessage and
 * fires Error before anything else is touched. Otherwise result receives the array and typeIn is
 * echoed to typeOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.GetComponents()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n" )]
	[VisualLogicBlock("GetComponents", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxGetComponentsDo : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			// Casting a null input to Type yields null rather than throwing, while a non-Type
			// value throws InvalidCastException before any output is written.
			result.Value = compInstance.GetComponents( (Type)typeIn.Value );
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
