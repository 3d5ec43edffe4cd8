/*
 * Exposes Unity's SendMessageUpwards as a block that calls a named method on the object and its
 * ancestors and produces no lookup result. In checks the OcclusionArea input and fires Error with
 * a message when it is missing. Otherwise it makes the call with the method name, argument value
 * and options. It then echoes all three inputs to their outputs, sets result to the instance
 * itself and fires the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    [VisualLogicBlockDescription(@"OcclusionArea.SendMessageUpwards()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
	public class OcclusionAreaSendMessageUpwardsDo : LogicBlock
	{
		public Variable OcclusionAreaIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// This field receives the OcclusionArea instance after a successful call, since
		/// SendMessageUpwards returns nothing.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast turns both an empty input and a value of another type into null.
			var OcclusionAreaInValue = OcclusionAreaIn.Value as OcclusionArea;
			if (OcclusionAreaInValue == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the call and all output assignments.
				return;
			}
			// optionsIn must hold a boxed SendMessageOptions for this unboxing to succeed. The
			// options decide whether a missing receiver method is reported as an error.
			OcclusionAreaInValue.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The argument is passed on as an object, so any type that receiver methods accept can
			// go through this block.
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Storing the instance lets later blocks act on the same object without wiring its
			// input again.
			result.Value = OcclusionAreaInValue;

			ActivateTrigger();
		}
	}
}
