/*
 * Reads HelpLink from a UnityException into helplinkOut, switching on the null test of the as
 * cast. False fires Error with a message; true copies the string and fires the success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return HelpLink (String) property of UnityException")]
	[VisualLogicBlock(
		"HelpLink",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionHelpLinkGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable helplinkOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			
			UnityException objInst = UnityExceptionIn.Value as UnityException;
			switch (objInst != null)
			{
				case false:
					errorMessage.Value = "UnityException is NULL";
					ActivateTrigger("Error");
					break;
				case true:
					// HelpLink stays null until it is assigned, so a null output here is not an
					// error.
					helplinkOut.Value = objInst.HelpLink;
					ActivateTrigger();
					break;
			}
		}
	}
}
