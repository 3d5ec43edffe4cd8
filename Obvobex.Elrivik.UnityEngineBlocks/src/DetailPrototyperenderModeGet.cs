/*
 * Reads the renderMode of a DetailPrototype as a visual logic block: In casts the input variable,
 * copies the DetailRenderMode value to rendermodeOut and calls ActivateTrigger with no name, or
 * writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[renderMode]

    [VisualLogicBlock("renderMode", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return renderMode (DetailRenderMode) property of DetailPrototype")]
    public class DetailPrototyperenderModeGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable rendermodeOut;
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

            // The null test maps to 1 or 0, so the two cases cover every input with no default
            // branch.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    rendermodeOut.Value = ( detailPrototype.renderMode );
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    // rendermodeOut is not written on this path.
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
