/*
 * Reads the noiseSpread float of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the property to noisespreadOut and calls ActivateTrigger with no name, or
 * writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[noiseSpread]

    [VisualLogicBlock("noiseSpread", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return noiseSpread (Single) property of DetailPrototype")]
    public class DetailPrototypenoiseSpreadGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable noisespreadOut;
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

            // The as cast returns null for an empty input and for any value that is not a
            // DetailPrototype.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    noisespreadOut.Value = ( detailPrototype.noiseSpread );
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    // noisespreadOut is not written on this path and keeps its last value.
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
