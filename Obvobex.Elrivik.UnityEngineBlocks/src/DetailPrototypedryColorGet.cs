/*
 * Reads the dryColor of a DetailPrototype as a visual logic block: In casts the input variable and
 * either copies the Color to drycolorOut before calling ActivateTrigger with no name, or sets an
 * error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[dryColor]

    [VisualLogicBlock("dryColor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return dryColor (Color) property of DetailPrototype")]
    public class DetailPrototypedryColorGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable drycolorOut;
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

            // The null test maps to 1 or 0, so the two cases cover every input, including a
            // non-DetailPrototype value that the as cast turned into null.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    drycolorOut.Value = ( detailPrototype.dryColor );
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
