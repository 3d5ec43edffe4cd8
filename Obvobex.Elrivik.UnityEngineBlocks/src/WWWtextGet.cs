using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return text (String) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"text",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return text (String) property of WWW"
	)]
	public class WWWtextGet : LogicBlock
	{
		public Variable WWWIn;
		[Parameter(VariableType.Output, typeof(String), Name = "text")]
		public Variable textOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast folds null and wrong-type inputs into case 0. errorMessage is written
			// only there, so after a later success it still holds the old text.
			switch (WWWIn.Value as WWW != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = (object) "WWW is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.textOut.Value = (object) (WWWIn.Value as WWW).text;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
