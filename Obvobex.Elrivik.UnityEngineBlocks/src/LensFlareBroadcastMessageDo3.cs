/*
 * Calls BroadcastMessage on a LensFlare with the given method name and options. It then copies
 * both arguments to pass-through outputs and puts the instance itself in result. A missing
 * instance sets an error message and fires the Error trigger before any call is made. Exceptions
 * from the casts or the call are not caught here.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete()]

	[VisualLogicBlockDescription(@"LensFlare.BroadcastMessage()

Input parameters:
 - LensFlare Instance (LensFlare)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Do")]
	public class LensFlareBroadcastMessageDo3 : LogicBlock
	{
		public Variable LensFlareIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(String), Name = "methodName")] 
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(String), Name = "methodName")] 
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast gives null for an empty input or a non-LensFlare value. The == check
			// that follows uses Unity's object comparison, so a destroyed LensFlare also counts as
			// null.
			var source = LensFlareIn.Value as LensFlare;
			if (source == null)
			{
				errorMessage.Value = "LensFlare Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
#pragma warning disable
			// The (SendMessageOptions) cast unboxes, so a null or wrongly typed options input
			// throws InvalidCastException or NullReferenceException, while a null methodName casts
			// to String without error.
			source.BroadcastMessage(
				(String)methodNameIn.Value,
				(SendMessageOptions)optionsIn.Value
            );
#pragma warning restore
			// The pass-through outputs and result are set only after the call returns, so they are
			// not written when the call throws.
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = source;
			ActivateTrigger();
		}
	}
}
