/*
 * Creates a new SleepTimeout instance and outputs it through result, routing any exception from
 * that step to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Instance", "UnityEngine/SleepTimeout", ParentName = "SleepTimeout Create"), VisualLogicBlockDescription("SleepTimeout Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of SleepTimeout)\r\n - errorMessage (String)\r\n")]
		public class SleepTimeoutConstructor : LogicBlock
		{
			public Variable result;

			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;

		    public override void OnInitializeDefaultData()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}

		    [EntryTrigger]
            public void In()
            {
                try
                {
				result.Value = new SleepTimeout();
				ActivateTrigger();
                }
                catch
                {
					// The caught exception is discarded, so only this fixed text reaches
					// errorMessage. Because ActivateTrigger() sits inside the try, an exception
					// raised while it runs also ends up here and fires Error.
					errorMessage.Value = "Object creation error!";
					ActivateTrigger("Error");
                }
            }
        }
}
