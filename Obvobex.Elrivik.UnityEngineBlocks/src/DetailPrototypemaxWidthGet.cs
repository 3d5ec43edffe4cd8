/*
 * Reads the maxWidth float of a DetailPrototype as a visual logic block: In casts the input
 * variable and either copies the property to maxwidthOut before calling ActivateTrigger with no
 * name, or writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[maxWidth]

    [VisualLogicBlock("maxWidth", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return maxWidth (Single) property of DetailPrototype")]
    public class DetailPrototypemaxWidthGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable maxwidthOut;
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

            // The as cast turns both an empty input and a value of another type into null.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    maxwidthOut.Value = ( detailPrototype.maxWidth );
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    // Only the named Error trigger is fired here, and maxwidthOut keeps its
                    // previous value.
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
