/*
 * Reads the minWidth float of a DetailPrototype as a visual logic block: In casts the input
 * variable and either copies the property to minwidthOut before calling ActivateTrigger with no
 * name, or writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[minWidth]

    [VisualLogicBlock("minWidth", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return minWidth (Single) property of DetailPrototype")]
    public class DetailPrototypeminWidthGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable minwidthOut;
        [Parameter(VariableType.DynamicValue, typeof(System.String), Name="Error Message") ]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {
            // Both output trigger names are registered here, before In can fire them.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {

            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            // The null test yields only 1 or 0, so these two cases cover every input.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    minwidthOut.Value = ( detailPrototype.minWidth );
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
