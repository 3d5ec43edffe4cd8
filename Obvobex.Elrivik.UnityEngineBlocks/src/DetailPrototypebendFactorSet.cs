/*
 * Assigns bendFactor on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from bendFactorIn, hands the same instance to DetailPrototypeOut and calls ActivateTrigger
 * with no name; with no prototype it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[bendFactor]

    [VisualLogicBlock("bendFactor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets bendFactor (Single) property of DetailPrototype")]
    public class DetailPrototypebendFactorSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable bendFactorIn;
        public Variable DetailPrototypeOut;
        [Parameter(VariableType.DynamicValue, typeof(System.String), Name="Error Message") ]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {

            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    // DetailPrototype is a class, so this also changes the object that
                    // DetailPrototypeIn refers to.
                    detailPrototype.bendFactor = ( (float) bendFactorIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    // bendFactorIn is never read on this path, and DetailPrototypeOut keeps its
                    // old value.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
