/*
 * Assigns a string to the HelpLink of a UnityException and passes the same instance on through
 * UnityExceptionOut. A missing or wrong-typed instance fires Error with a message and changes
 * nothing.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets HelpLink (String) property of UnityException")]
	[VisualLogicBlock(
		"HelpLink",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Set")]
	public class UnityExceptionHelpLinkSet : LogicBlock
	{
		public Variable UnityExceptionIn;
		public Variable HelpLinkIn;

		public Variable UnityExceptionOut;
		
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
					// The exception is changed in place, so every holder of this reference sees
					// the new link. A non-string input throws InvalidCastException here, and
					// nothing catches it.
					objInst.HelpLink = (string)HelpLinkIn.Value;
					UnityExceptionOut.Value = objInst;
					ActivateTrigger();
					break;
			}
		}
	}
}
