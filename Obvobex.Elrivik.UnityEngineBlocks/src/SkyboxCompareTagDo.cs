/*
 * Runs Skybox.CompareTag on a graph-supplied Skybox and stores the boolean in result. It echoes
 * the tag input to tagOut and picks one of the triggers registered in OnInitializeDefaultData
 * based on that boolean.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
	
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( "Skybox.CompareTag()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n" )]
	[VisualLogicBlock("CompareTag", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
	[Obsolete]
	public class SkyboxCompareTagDo : LogicBlock
	{
		public Variable SkyboxIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			// A direct cast rather than as, so a value of any other type throws
			// InvalidCastException before CompareTag is reached.
			UnityEngine.Skybox compInstance = (UnityEngine.Skybox)SkyboxIn.Value;
			result.Value = compInstance.CompareTag( (string)tagIn.Value );
			tagOut.Value = tagIn.Value;
			// The branch reads back the boxed value just stored in result, so the trigger chosen
			// matches what the result output holds.
			if( ((bool)result.Value) == true )
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
