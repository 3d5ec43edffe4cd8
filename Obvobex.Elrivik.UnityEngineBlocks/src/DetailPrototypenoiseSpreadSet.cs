/*
 * Assigns noiseSpread on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from noiseSpreadIn, hands the same instance to DetailPrototypeOut and calls
 * ActivateTrigger with no name; a missing prototype sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[noiseSpread]

    [VisualLogicBlock("noiseSpread", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets noiseSpread (Single) property of DetailPrototype")]
    public class DetailPrototypenoiseSpreadSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable noiseSpreadIn;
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
                    // The float is stored without any range check, on the same object that
                    // DetailPrototypeIn refers to.
                    detailPrototype.noiseSpread = ( (float) noiseSpreadIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    // noiseSpreadIn is not read when the prototype is missing.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
