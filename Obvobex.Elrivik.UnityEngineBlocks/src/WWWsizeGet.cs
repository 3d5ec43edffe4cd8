/*
 * Reads size from the WWW in WWWIn into sizeOut and continues, or reports a missing WWW through
 * errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return size (Int32) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"size",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return size (Int32) property of WWW"
	)]
	public class WWWsizeGet : LogicBlock
	{
		public Variable WWWIn;
		[Parameter(VariableType.Output, typeof(Int32), Name = "size")]
		public Variable sizeOut;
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
				// The Int32 is boxed by the object cast before being stored. After an error,
				// sizeOut keeps its earlier value because only this branch writes it.
				this.sizeOut.Value = (object) (WWWIn.Value as WWW).size;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
