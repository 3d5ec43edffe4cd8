/*
 * Wraps OffMeshLink.CompareTag as a visual logic block with two outgoing paths. When its entry
 * trigger runs, it reads the link and a tag string from its input variables and stores the
 * comparison result. It then copies the tag to its output and branches on the stored result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;




namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// OffMeshLink.CompareTag()
	/// 
	/// Input parameters:
	///  - OffMeshLink Instance (OffMeshLink)
	///  - tag (String)
	/// 
	/// Output parameters:
	///  - tag (String)
	///  - result (Boolean)
	/// </summary>
	
	
	
	
	
	[Obsolete]
	[VisualLogicBlockDescription(@"OffMeshLink.CompareTag()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
	public class OffMeshLinkCompareTagDo : LogicBlock
	{
		public Variable OffMeshLinkIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData ()
		{
			// TRUE and FALSE name the two branches that In chooses between.
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		[EntryTrigger]
		public void In ()
		{
			OffMeshLink instance = (OffMeshLink)OffMeshLinkIn.Value;
			// The branch below reads the boolean back out of result, so this write has to come
			// first.
			result.Value =instance.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			if ((bool)result.Value)
			{
				// A true comparison fires the trigger that ActivateTrigger picks when given no
				// name; only the false case names its trigger, FALSE.
				ActivateTrigger ();
			}
			else
			{
				ActivateTrigger ("FALSE");
			}
		}
	}
}
