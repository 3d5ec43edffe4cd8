/*
 * Builds a Score from a leaderboard ID string and an Int64 value, stores it in result and mirrors
 * both inputs on matching outputs. All the work sits in one try block. Any failure, in a cast or
 * in the constructor, ends at the fixed error message and the Error trigger.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms.Impl;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Instance", "UnityEngine/Score", ParentName = "Score Create")]
[VisualLogicBlockDescription(@"Score Constructor

Input parameters:
 - leaderboardID (String)
 - value (Int64)

Output parameters:
 - leaderboardID (String)
 - value (Int64)
 - result (Instance of Score)
 - errorMessage (String)
")]
	public  class ScoreConstructor1 : LogicBlock {
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		[Parameter(VariableType.OutputValueData, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			try {
				// Both casts are evaluated before the constructor runs. If either fails, the catch
				// takes over before result or either pass-through output is assigned.
				result.Value = new Score((string)leaderboardIDIn.Value, (long)valueIn.Value);
				leaderboardIDOut.Value = leaderboardIDIn.Value;
				valueOut.Value = valueIn.Value;
				ActivateTrigger();
			} 
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
