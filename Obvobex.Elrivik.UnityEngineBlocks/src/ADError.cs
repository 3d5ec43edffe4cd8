/*
 * Exposes ADError to the visual logic graph as four blocks: one creates an instance, and three
 * read its code, description and reason. Each block registers Exit and Error triggers in
 * OnInitializeDefaultData. Its entry method In then writes an output variable before firing a
 * trigger, so blocks wired after it can read the value. The three readers take the instance from a
 * NODE_IN variable and send a missing or wrong-typed input to Error with a message instead of
 * throwing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// ADError Constructor
	//
	// Output parameters:
	//  - result (Instance of ADError)
	//  - errorMessage (String)
	//
	[VisualLogicBlockAttribute("Instance", "UnityEngine/ADError", ParentName = "ADError Create")]
	[VisualLogicBlockDescriptionAttribute("ADError Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ADError)\r\n - errorMessage (String)\r\n")]
	public class ADErrorConstructor: LogicBlock
	{
		[ParameterAttribute(VariableType.LOCAL, typeof(ADError), Name = "result")]
		public Variable result;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// In fires the failure path by the name "Error", so that string and the one registered
			// here must be renamed together.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// ActivateTrigger sits inside the try, so an exception raised while it runs is caught
			// too, and Error then fires after the Exit attempt.
			try
			{
				result.Value = new ADError();
				ActivateTrigger();
				return;
			}
			catch
			{
				// The exception itself is discarded; only this fixed text reaches the graph.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
				return;
			}
		}
	}
	// ADError.code
	//
	// Return value:
	//  ADErrorCode (code property)
	//
	[VisualLogicBlockAttribute("code", "UnityEngine/ADError", ParentName = "ADError Get")]
	[VisualLogicBlockDescriptionAttribute("Return code (ADErrorCode) property of ADError")]
	public class ADErrorcodeGet: LogicBlock
	{
		[ParameterAttribute(VariableType.NODE_IN, typeof(ADError), Name = "ADError")]
		public Variable ADErrorIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(ADErrorCode), Name = "code")]
		public Variable codeOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// The as cast gives null both when the input is empty and when it holds another type,
			// so either case reports "ADError is NULL".
			ADError inValue = ADErrorIn.Value as ADError;
			if(inValue == null)
			{
				errorMessage.Value = "ADError is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				codeOut.Value = inValue.code;
				ActivateTrigger();
				return;
			}
		}
	}
	// ADError.description
	//
	// Return value:
	//  Retrieve more detailed error information.
	//  Values: (string)
	[VisualLogicBlockAttribute("description", "UnityEngine/ADError", ParentName = "ADError Get")]
	[VisualLogicBlockDescriptionAttribute("Return description (String) property of ADError")]
	public class ADErrordescriptionGet: LogicBlock
	{
		[ParameterAttribute(VariableType.NODE_IN, typeof(ADError), Name = "ADError")]
		public Variable ADErrorIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "description")]
		public Variable descriptionOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// This uses the same null-or-wrong-type check as the code reader. The string is passed
			// on as is, so a null description still takes the Exit path.
			ADError inValue = ADErrorIn.Value as ADError;
			if(inValue == null)
			{
				errorMessage.Value = "ADError is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				descriptionOut.Value = inValue.description;
				ActivateTrigger();
				return;
			}
		}
	}
	// ADError.reason
	//
	// Return value:
	//  Retrieve more detailed error information about server-side.
	//  Values: (string)
	[VisualLogicBlockDescriptionAttribute("Return reason (String) property of ADError")]
	[VisualLogicBlockAttribute("reason", "UnityEngine/ADError", ParentName = "ADError Get")]
	public class ADErrorreasonGet: LogicBlock
	{
		[ParameterAttribute(VariableType.NODE_IN, typeof(ADError), Name = "ADError")]
		public Variable ADErrorIn;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "reason")]
		public Variable reasonOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			// Only the instance is checked; a null reason goes out through Exit like any other
			// string.
			ADError inValue = ADErrorIn.Value as ADError;
			if(inValue == null)
			{
				errorMessage.Value = "ADError is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				reasonOut.Value = inValue.reason;
				ActivateTrigger();
				return;
			}
		}
	}
}
