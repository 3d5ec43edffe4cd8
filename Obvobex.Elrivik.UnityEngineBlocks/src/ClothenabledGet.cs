/*
 * Reads whether a Cloth component is enabled into enabledOut when In fires, then activates the
 * unnamed trigger. Without a Cloth it sets errorMessage and fires Error, and enabledOut stays as
 * it was.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Cloth")]
    public class ClothenabledGet : LogicBlock
    {
        public Variable ClothIn;

	    /// <summary>
	    /// The Parameter attribute declares this port as a bool output named enabled, like the
	    /// string Error Message port below.
	    /// </summary>
	    [Parameter(VariableType.Out, typeof(bool), Name = "enabled")]   
	    public Variable enabledOut;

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
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                bool enabled = Cloth.enabled;
                enabledOut.Value = enabled;
		        ActivateTrigger();   
	        }
        }
    }
}
