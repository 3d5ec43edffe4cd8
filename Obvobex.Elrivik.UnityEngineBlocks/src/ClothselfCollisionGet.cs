/*
 * Reads a Cloth's selfCollision flag into selfcollisionOut when In fires, then activates the
 * unnamed trigger. Without a Cloth it sets errorMessage and fires Error, and selfcollisionOut is
 * left unchanged.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("selfCollision", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    [VisualLogicBlockDescription("Return selfCollision (Boolean) property of Cloth")]
    public class ClothselfCollisionGet : LogicBlock
    {
        public Variable ClothIn;
        public Variable selfcollisionOut;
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
            // `as` maps null and non-Cloth input to null, and Unity's overloaded != also reports a
            // destroyed Cloth as null, so all of them reach Error.
            Cloth Cloth = ClothIn.Value as Cloth;
            bool result = (Cloth != null);
            if (!result)
            {
                errorMessage.Value = "Cloth is NULL";
                ActivateTrigger("Error");
            }
            else if (result) 
	        {
                bool selfCollision = Cloth.selfCollision;
                selfcollisionOut.Value = selfCollision;
		        ActivateTrigger();   
	        }
        }
    }
}
