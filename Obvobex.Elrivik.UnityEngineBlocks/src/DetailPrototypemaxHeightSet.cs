/*
 * Assigns maxHeight on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from maxHeightIn, passes the same instance out through DetailPrototypeOut and calls
 * ActivateTrigger with no name; a missing prototype sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[maxHeight]

    [VisualLogicBlock("maxHeight", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets maxHeight (Single) property of DetailPrototype")]
    public class DetailPrototypemaxHeightSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable maxHeightIn;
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
                    // No range check or comparison with minHeight is made, and the cast value is
                    // stored as is.
                    detailPrototype.maxHeight = ( (float) maxHeightIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    // maxHeightIn is not read on this path, so its cast is skipped.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
