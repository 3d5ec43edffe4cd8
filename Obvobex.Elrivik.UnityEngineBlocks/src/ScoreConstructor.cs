/*
 * Creates a Score through its parameterless constructor and stores it in result. On success it
 * fires the parameterless trigger; on failure it fires Error.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms.Impl;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Instance", "UnityEngine/Score", ParentName = "Score Create")]
[VisualLogicBlockDescription(@"Score Constructor

Output parameters:
 - result (Instance of Score)
 - errorMessage (String)
")]
	public  class ScoreConstructor : LogicBlock {
		public Variable result;
		[Parameter(VariableType.OutputValueData, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			// The bare catch turns any exception from construction into the fixed errorMessage
			// text and the Error trigger, so no exception leaves In.
			try {
				result.Value = new Score();
				ActivateTrigger();
			} 
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
