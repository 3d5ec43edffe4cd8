/*
 * Sets a Cloth's damping from dampingIn when In fires, and passes the same Cloth instance out
 * through ClothOut for chaining. A missing Cloth sets errorMessage and fires Error, and nothing
 * else is written.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("damping", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets damping (Single) property of Cloth")]
    public class ClothdampingSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable dampingIn;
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
                // A boxed float is required, and any other numeric type fails the unbox.
                float damping = (float) dampingIn.Value;
                Cloth.damping = damping;
                // ClothOut is written only after the property is set, so a block reading it sees
                // the updated damping.
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
