/*
 * Calls ShowAchievementsUI on the Local instance from LocalIn and outputs that same instance
 * through result, firing the parameterless trigger; the block takes no other inputs. A null or
 * non-Local input sets errorMessage and fires Error without calling the method.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local.ShowAchievementsUI()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n\r\n")]
	[VisualLogicBlock("ShowAchievementsUI", "UnityEngine/Local", ParentName = "Local Do")]
	public class LocalShowAchievementsUIDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			Local local = LocalIn.Value as Local;
			if (local == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			local.ShowAchievementsUI();
			result.Value = local;
			ActivateTrigger();
		}
	}
}
