/*
 * Reads the healthyColor of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the Color to healthycolorOut and calls ActivateTrigger with no name, or writes
 * an error message and fires Error when no prototype arrives.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[healthyColor]

    [VisualLogicBlock("healthyColor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return healthyColor (Color) property of DetailPrototype")]
    public class DetailPrototypehealthyColorGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable healthycolorOut;
        [Parameter(VariableType.DynamicValue, typeof(System.String), Name="Error Message") ]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {
            // Both names are registered up front, and the Error string passed in In has to match
            // the one here.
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
                    healthycolorOut.Value = ( detailPrototype.healthyColor );
                    ActivateTrigger();
                    break;
                case 0:
                    // The text is fixed, whether the input was empty or of another type.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
