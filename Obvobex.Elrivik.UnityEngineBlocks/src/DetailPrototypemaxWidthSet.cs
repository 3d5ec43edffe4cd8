/*
 * Assigns maxWidth on a DetailPrototype as a visual logic block: In casts the input, writes the
 * float from maxWidthIn, hands the same instance to DetailPrototypeOut and calls ActivateTrigger
 * with no name; with no prototype it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[maxWidth]

    [VisualLogicBlock("maxWidth", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets maxWidth (Single) property of DetailPrototype")]
    public class DetailPrototypemaxWidthSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable maxWidthIn;
        public Variable DetailPrototypeOut;
        [Parameter(VariableType.DynamicValue, typeof(System.String), Name="Error Message") ]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {
            // Error is fired by name in In and must match this string.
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
                    // The value is stored without a range check, and the change also shows on the
                    // object behind DetailPrototypeIn.
                    detailPrototype.maxWidth = ( (float) maxWidthIn.Value);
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
