/*
 * Assigns healthyColor on a DetailPrototype as a visual logic block: In casts the input, writes
 * the Color from healthyColorIn, sets DetailPrototypeOut to that same instance and calls
 * ActivateTrigger with no name; otherwise it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[healthyColor]

    [VisualLogicBlock("healthyColor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets healthyColor (Color) property of DetailPrototype")]
    public class DetailPrototypehealthyColorSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable healthyColorIn;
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

            // A null input and a value of another type both end up null here and take case 0.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    detailPrototype.healthyColor = ( (Color ) healthyColorIn.Value);
                    // The output is the modified input object itself, since DetailPrototype is a
                    // class.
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
