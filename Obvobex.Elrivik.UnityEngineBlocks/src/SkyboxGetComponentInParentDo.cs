/*
 * Looks up the first component of a graph-chosen Type on the Skybox's GameObject or its ancestors
 * through GetComponentInParent. If the Skybox input is missing, it writes a message and fires
 * Error. Otherwise the found component, or null when none matches, goes to result, and the type is
 * echoed to tOut.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxGetComponentInParentDo : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(Type), Name = "t")]
		public Variable tIn;
		
		[Parameter(VariableType.Output, typeof(Type), Name = "t")]
		public Variable tOut;
		
		[Parameter(VariableType.Output, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// as yields null for a null or non-Skybox value, and a destroyed Skybox also equals
			// null under UnityEngine.Object's == operator, so all three take the Error path.
			Skybox compInstance = SkyboxIn.Value as Skybox;
			
			if( compInstance == null )
			{
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger( "Error" );
				return;
			}
			
			result.Value = compInstance.GetComponentInParent( (Type)tIn.Value );
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
