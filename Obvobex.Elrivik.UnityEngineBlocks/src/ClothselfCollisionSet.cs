/*
 * Sets a Cloth's selfCollision flag from selfCollisionIn when In fires, and hands the same Cloth
 * on through ClothOut. A missing Cloth sets errorMessage, fires Error and leaves the flag as it
 * was.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("selfCollision", "UnityEngine/Cloth", ParentName = "Cloth Set")]
    [VisualLogicBlockDescription("Sets selfCollision (Boolean) property of Cloth")]
    public class ClothselfCollisionSet : LogicBlock
    {
        public Variable ClothIn;
        public Variable selfCollisionIn;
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
                // The input must be a boxed bool. Null or another type throws here, so bad values
                // do not fire the Error trigger.
                bool selfCollision = (bool) selfCollisionIn.Value;
                Cloth.selfCollision = selfCollision;
                ClothOut.Value = Cloth;
		        ActivateTrigger();
	        }
        }
    }
}
