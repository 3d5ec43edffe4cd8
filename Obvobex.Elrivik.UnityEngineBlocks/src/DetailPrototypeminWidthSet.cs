/*
 * Assigns minWidth on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from minWidthIn, passes the same instance to DetailPrototypeOut and calls ActivateTrigger
 * with no name; with no prototype it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[minWidth]

    [VisualLogicBlock("minWidth", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets minWidth (Single) property of DetailPrototype")]
    public class DetailPrototypeminWidthSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable minWidthIn;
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

            // Both a null input and a value of another type become null here and take case 0.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    // No comparison with maxWidth is made, and the cast value is stored directly.
                    detailPrototype.minWidth = ( (float) minWidthIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
