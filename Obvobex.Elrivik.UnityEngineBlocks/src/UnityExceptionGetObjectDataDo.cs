/*
 * Calls GetObjectData on a UnityException to write its serialization data into a supplied
 * SerializationInfo. It then copies the info and context inputs to their outputs and exposes the
 * instance in result. A missing or wrong-typed instance fires Error with a message before any cast
 * runs.
 */
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"UnityException.GetObjectData()"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - UnityException Instance (UnityException)"+"\r\n"+
		" - info (SerializationInfo)"+"\r\n"+
		" - context (StreamingContext)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - info (SerializationInfo)"+"\r\n"+
		" - context (StreamingContext)"+"\r\n")]
	[VisualLogicBlock(
		"GetObjectData",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Do")]
	public class UnityExceptionGetObjectDataDo : LogicBlock
	{
		public Variable UnityExceptionIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable infoIn;
		public Variable infoOut;
		
		public Variable contextIn;
		public Variable contextOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityException objInst = UnityExceptionIn.Value as UnityException;
			if (objInst == null)
			{
				errorMessage.Value = "UnityException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// StreamingContext is a struct, so a null contextIn.Value makes the unboxing cast
			// throw NullReferenceException. This block has no catch, so that exception leaves In
			// with no trigger fired.
			objInst.GetObjectData((System.Runtime.Serialization.SerializationInfo)infoIn.Value,(System.Runtime.Serialization.StreamingContext)contextIn.Value);
			
			infoOut.Value = infoIn.Value;
			contextOut.Value = contextIn.Value;
			result.Value = objInst;
			ActivateTrigger();
		}
	}
}
