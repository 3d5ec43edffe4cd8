/*
 * Reads the localUser property of a GameCenterPlatform instance into localuserOut and fires the
 * default trigger. A null instance is reported through the Error trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("localUser", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Get")]
	[VisualLogicBlockDescription ("Return localUser (ILocalUser) property of GameCenterPlatform")]
	public  class GameCenterPlatformlocalUserGet : LogicBlock 
	{
		public Variable GameCenterPlatformIn;
		public Variable localuserOut;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;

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
				// This message lacks the word Instance used by the other GameCenterPlatform
				// blocks, so anything matching on error text sees a different string here.
				errorMessage.Value = "GameCenterPlatform is NULL";
				ActivateTrigger ("Error");
				return;
			}
			localuserOut.Value = GameCenterPlatformInValue.localUser;
			ActivateTrigger ();
		}
	}
}
