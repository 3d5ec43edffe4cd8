using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUILayoutUtility.BeginGroup()
	/// 
	/// Input parameters:
	///  - GroupName (String)
	/// 
	/// Output parameters:
	///  - GroupName (String)
	/// </summary>
	[VisualLogicBlockAttribute("BeginGroup", "UnityEngine/GUILayoutUtility", ParentName = "GUILayoutUtility Do")]
	[VisualLogicBlockDescriptionAttribute(@"GUILayoutUtility.BeginGroup()

Input parameters:
 - GroupName (String)

Output parameters:
 - GroupName (String)
")]
	public class GUILayoutUtilityBeginGroupDo : LogicBlock
	{
		public Variable GroupNameIn;
		public Variable GroupNameOut;
		
		/// <summary>
		/// Init this instance.
		/// </summary>
		public override void OnInitializeDefaultData() 
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Entries the point of GIFT logic
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Begin and End wrap the custom triggers so controls placed by connected blocks land
			// inside this group; EndGroup must come after them and use the same name.
			StackOff();
			GUILayoutUtility.BeginGroup((string)GroupNameIn.Value);
			GroupNameOut.Value = GroupNameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
			GUILayoutUtility.EndGroup((string)GroupNameIn.Value);
			// StackOn is paired with the StackOff above and must run even though the group has
			// ended.
			StackOn();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
