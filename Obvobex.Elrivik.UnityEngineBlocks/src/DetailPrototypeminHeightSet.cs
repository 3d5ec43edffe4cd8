/*
 * Assigns minHeight on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from minHeightIn, sets DetailPrototypeOut to that same instance and calls ActivateTrigger
 * with no name; a missing prototype sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[minHeight]

    [VisualLogicBlock("minHeight", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets minHeight (Single) property of DetailPrototype")]
    public class DetailPrototypeminHeightSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable minHeightIn;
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
                    // Nothing compares this with maxHeight, so whatever float minHeightIn holds is
                    // stored as is.
                    detailPrototype.minHeight = ( (float) minHeightIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    // DetailPrototypeOut is not assigned here, so it keeps whatever it held
                    // before.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
