/*
 * Reads responseHeaders from the WWW in WWWIn into responseheadersOut and continues, or sets
 * errorMessage and fires Error when WWWIn is null or of another type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return responseHeaders (Dictionary<String, String>) property of WWW
	/// </summary>
	[VisualLogicBlock
	(
		"responseHeaders",
		"UnityEngine/WWW",
		ParentName = "WWW Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return responseHeaders (Dictionary<String, String>) property of WWW"
	)]
	public class WWWresponseHeadersGet : LogicBlock
	{
		public Variable WWWIn;
		public Variable responseheadersOut;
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
				// The output refers to the dictionary object returned by the property, not to a
				// copy made here. On the Error branch, responseheadersOut is not written.
				this.responseheadersOut.Value = (object) (WWWIn.Value as WWW).responseHeaders;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
