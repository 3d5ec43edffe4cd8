/*
 * Reads the minHeight float of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the property to minheightOut and calls ActivateTrigger with no name, or writes
 * an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[minHeight]

    [VisualLogicBlock("minHeight", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return minHeight (Single) property of DetailPrototype")]
    public class DetailPrototypeminHeightGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable minheightOut;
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

            // A null input and a value that is not a DetailPrototype both reach case 0 through the
            // as cast above.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    minheightOut.Value = ( detailPrototype.minHeight );
                    ActivateTrigger();
                    break;
                case 0:
                    // The message text is the same for either cause.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
