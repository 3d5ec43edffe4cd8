/*
 * Reads bytes from the WWW in WWWIn into bytesOut and continues, or reports a missing WWW through
 * errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return bytes (Byte[]) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"bytes",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return bytes (Byte[]) property of WWW"
	)]
	public class WWWbytesGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable bytesOut;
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
				// The array reference returned by the property is stored directly; this block
				// makes no copy of it.
				this.bytesOut.Value = (object) (WWWIn.Value as WWW).bytes;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
