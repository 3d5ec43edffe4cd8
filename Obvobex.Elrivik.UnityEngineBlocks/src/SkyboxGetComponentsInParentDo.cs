/*
 * Collects all components of a graph-chosen Type on the Skybox's GameObject and its ancestors via
 * GetComponentsInParent(Type), which leaves out inactive objects by default. On a null Skybox it
 * writes errorMessage and fires Error. Otherwise the Component array goes to result and the type
 * is echoed to tOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n" )]
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxGetComponentsInParentDo : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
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
			// Null, a non-Skybox value and a destroyed Skybox all fail this check and end at
			// Error, with no other outputs changed.
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			result.Value = compInstance.GetComponentsInParent( (Type)tIn.Value );
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
