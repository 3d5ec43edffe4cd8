/*
 * Reads the TargetSite of a MissingReferenceException input, a MethodBase describing the throwing
 * method, and publishes it through targetsiteOut; a null or wrong-typed input writes an error text
 * and fires Error.
 */
#pragma warning disable 109

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{		
	/// <summary>
	/// Return TargetSite (MethodBase) property of MissingReferenceException
	/// </summary>
	[VisualLogicBlockAttribute("TargetSite", "UnityEngine/MissingReferenceException", ParentName = "[Inherited] MissingReferenceException Get")]
	[VisualLogicBlockDescriptionAttribute("Return TargetSite (MethodBase) property of MissingReferenceException")]
	public class MissingReferenceExceptionTargetSiteGet : LogicBlock
	{
		
		public Variable MissingReferenceExceptionIn;
		
		
		public Variable targetsiteOut;
		
		[ParameterAttribute( VariableType.OutValue, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Input of another type is treated as missing because the as-cast returns null instead
			// of throwing.
			MissingReferenceException entity = MissingReferenceExceptionIn.Value as MissingReferenceException;
			if (entity != null)
			{
				// TargetSite is null for an exception that was created but never thrown, and that
				// null is passed on as a success.
				targetsiteOut.Value = entity.TargetSite;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "MissingReferenceException is NULL";
				ActivateTrigger("Error");
			}
		}
		
		
	}
	
}
