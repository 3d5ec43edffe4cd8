/*
 * Sets a Cloth's useGravity flag from useGravityIn when In fires, and passes the same Cloth
 * through ClothOut so it can feed another block. Without a Cloth it sets errorMessage, fires Error
 * and changes nothing.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("useGravity", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets useGravity (Boolean) property of Cloth")]
    public class ClothuseGravitySet : LogicBlock
    {
        public Variable ClothIn;
        public Variable useGravityIn;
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
                // useGravityIn must hold a boxed bool. Null or another type throws on the unbox
                // instead of firing Error.
                bool useGravity = (bool) useGravityIn.Value;
                Cloth.useGravity = useGravity;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
