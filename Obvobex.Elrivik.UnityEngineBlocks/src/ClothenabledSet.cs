/*
 * Turns a Cloth component on or off from enabledIn when In fires, then passes the same Cloth on
 * through ClothOut. Without a Cloth it sets errorMessage, fires Error and changes nothing.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Cloth")]
    public class ClothenabledSet : LogicBlock
    {
        public Variable ClothIn;

	    /// <summary>
	    /// The attribute types this input as bool and labels it enabled.
	    /// </summary>
	    [Parameter(VariableType.In, typeof(bool), Name = "enabled")]   
	    public Variable enabledIn;

        public Variable ClothOut;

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
                // enabledIn must hold a boxed bool. A null or non-bool value throws here rather
                // than reaching Error.
                bool enabled = (bool) enabledIn.Value;
                Cloth.enabled = enabled;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
