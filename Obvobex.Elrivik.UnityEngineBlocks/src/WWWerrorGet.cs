/*
 * Reads the error string of the WWW in WWWIn into errorOut and continues, or fires Error when
 * WWWIn holds null or another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return error (String) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"error",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return error (String) property of WWW"
	)]
	public class WWWerrorGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable errorOut;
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
			switch (WWWIn.Value as WWW != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = (object) "WWW is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				// errorOut carries the WWW's own error text, while errorMessage only reports that
				// no WWW was supplied. The two outputs are separate.
				this.errorOut.Value = (object) (WWWIn.Value as WWW).error;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
