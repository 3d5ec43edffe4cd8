/*
 * Creates a new GenericStack with no arguments, publishes it as result and fires the no-argument
 * trigger. Any exception during this sets a fixed message and fires Error instead.
 */
using System;
using UnityEngine;
using UnityEngineInternal;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("Instance", "UnityEngine/GenericStack", ParentName = "GenericStack Create")]
	[VisualLogicBlockDescription("GenericStack Constructor" + "\r\n" +
"" + "\r\n" +
"Output parameters:" + "\r\n" +
" - result (Instance of GenericStack)" + "\r\n" +
" - errorMessage (String)" + "\r\n")]
	public class GenericStackConstructor : LogicBlock
	{
		public Variable result;
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The catch has no filter, so an exception from construction, from setting result, or
			// from inside ActivateTrigger ends on the Error path. In the last case, Error can
			// follow an exit trigger that has already started.
			try
			{
				result.Value = new GenericStack(  );

				ActivateTrigger();

			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
