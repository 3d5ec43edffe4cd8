/*
 * Fills a caller-provided List<Component> with the Skybox's components of a graph-chosen Type,
 * using the list-filling overload of GetComponents instead of allocating an array. The list enters
 * through resultsIn and leaves through resultsOut after the call, and the type input is echoed to
 * typeOut. A missing Skybox writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.GetComponents()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n" )]
	[VisualLogicBlock("GetComponents", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxGetComponentsDo1 : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "type")]
		public Variable typeIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "type")]
		public Variable typeOut;
		
		[Parameter(VariableType.Input, typeof(List<Component>), Name = "results")]
		public Variable resultsIn;
		
		[Parameter(VariableType.Output, typeof(List<Component>), Name = "results")]
		public Variable resultsOut;
		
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
			
			// The call returns nothing; its matches land in the list passed in, so a list must be
			// supplied through resultsIn before the block runs.
			compInstance.GetComponents( (Type)typeIn.Value, (List<Component>)resultsIn.Value );
			typeOut.Value = typeIn.Value;
			resultsOut.Value = resultsIn.Value;
			// On success result carries the Skybox instance itself, not the components found.
			result.Value = compInstance;
			ActivateTrigger();
		}
	}
}
