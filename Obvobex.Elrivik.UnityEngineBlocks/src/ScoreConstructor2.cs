/*
 * Builds a Score from six inputs (leaderboard ID, value, user ID, date, formatted value and rank),
 * then mirrors each input on a matching output. Construction and copying share one try block, so a
 * failure at any step reaches the catch. The catch sets a fixed errorMessage and fires Error.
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
 - userID (String)
 - date (DateTime)
 - formattedValue (String)
 - rank (Int32)

Output parameters:
 - leaderboardID (String)
 - value (Int64)
 - userID (String)
 - date (DateTime)
 - formattedValue (String)
 - rank (Int32)
 - result (Instance of Score)
 - errorMessage (String)
")]
	public  class ScoreConstructor2 : LogicBlock {
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable userIDIn;
		public Variable userIDOut;
		public Variable dateIn;
		public Variable dateOut;
		public Variable formattedValueIn;
		public Variable formattedValueOut;
		public Variable rankIn;
		public Variable rankOut;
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
				// Arguments are evaluated left to right. The first one whose cast fails stops
				// construction before result or any mirrored output is written.
				result.Value = new Score((string)leaderboardIDIn.Value, (long)valueIn.Value, (string)userIDIn.Value, (DateTime)dateIn.Value, (string)formattedValueIn.Value, (int)rankIn.Value);
				leaderboardIDOut.Value = leaderboardIDIn.Value;
				valueOut.Value = valueIn.Value;
				userIDOut.Value = userIDIn.Value;
				dateOut.Value = dateIn.Value;
				formattedValueOut.Value = formattedValueIn.Value;
				// The outputs are set only on success and before the trigger, so blocks run from
				// it see all six values.
				rankOut.Value = rankIn.Value;
				ActivateTrigger();
			} 
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
