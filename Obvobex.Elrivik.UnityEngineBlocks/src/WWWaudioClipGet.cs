using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return audioClip (AudioClip) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"audioClip",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return audioClip (AudioClip) property of WWW"
	)]
	public class WWWaudioClipGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable audioclipOut;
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
				// The clip object returned by the property is stored as-is. On the Error path,
				// audioclipOut keeps any earlier value.
				this.audioclipOut.Value = (object) (WWWIn.Value as WWW).audioClip;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
