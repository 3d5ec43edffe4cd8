/*
 * Assigns a string to the Source of a UnityException and passes the same instance on through
 * UnityExceptionOut. The switch on the null test fires Error with a message for a missing or
 * wrong-typed input, leaving the exception untouched.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets Source (String) property of UnityException")]
	[VisualLogicBlock(
		"Source",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Set")]
	public class UnityExceptionSourceSet : LogicBlock
	{
		public Variable UnityExceptionIn;
		public Variable SourceIn;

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
					// The shared instance is changed before it is passed on, so the output and any
					// other holder see the new Source.
					objInst.Source = (string)SourceIn.Value;
					UnityExceptionOut.Value = objInst;
					ActivateTrigger();
					break;
			}
		}
	}
}
