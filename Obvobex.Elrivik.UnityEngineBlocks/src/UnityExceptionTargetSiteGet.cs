/*
 * Reads TargetSite, the MethodBase that threw, from a UnityException into targetsiteOut. The false
 * case of the switch fires Error with a message for a missing or wrong-typed input. The true case
 * copies the property and fires the success trigger.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return TargetSite (MethodBase) property of UnityException")]
	[VisualLogicBlock(
		"TargetSite",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionTargetSiteGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable targetsiteOut;
		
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
					// TargetSite is null when the exception has not been thrown.
					targetsiteOut.Value = objInst.TargetSite;
					ActivateTrigger();
					break;
			}
		}
	}
}
