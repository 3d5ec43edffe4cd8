/*
 * Reports achievement progress through GameCenterPlatform. A missing instance goes to the Error
 * trigger. Otherwise In calls ReportProgress with the id, the progress and the completion
 * callback, mirrors each input to its matching output, returns the instance in result and fires
 * the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ReportProgress", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.ReportProgress()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n - id (String)\r\n - progress (Double)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - id (String)\r\n - progress (Double)\r\n - callback (Action<Boolean>)\r\n")]
	public  class GameCenterPlatformReportProgressDo : LogicBlock 
	{
		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable idIn;
		public Variable idOut;
		public Variable progressIn;
		public Variable progressOut;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			GameCenterPlatform GameCenterPlatformInValue = GameCenterPlatformIn.Value as GameCenterPlatform;
			if (GameCenterPlatformInValue == null) {
				errorMessage.Value = "GameCenterPlatform Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			((ISocialPlatform)GameCenterPlatformInValue).ReportProgress ((string)idIn.Value, (double)progressIn.Value, (System.Action<bool>)callbackIn.Value);
			// progressIn must hold a boxed double because the (double) cast in the call above is
			// an unboxing. A boxed float, a boxed int or a null throws there instead of
			// converting, and no outputs or triggers follow.
			idOut.Value = idIn.Value;
			progressOut.Value = progressIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = GameCenterPlatformInValue;
			ActivateTrigger ();
		}
	}
}
