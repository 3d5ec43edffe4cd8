/*
 * Assigns renderMode on a DetailPrototype as a visual logic block: In casts the input, writes the
 * DetailRenderMode from renderModeIn, hands the same instance to DetailPrototypeOut and calls
 * ActivateTrigger with no name; with no prototype it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[renderMode]

    [VisualLogicBlock("renderMode", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets renderMode (DetailRenderMode) property of DetailPrototype")]
    public class DetailPrototyperenderModeSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable renderModeIn;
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
                    // The mode is written onto the object that DetailPrototypeIn refers to, not
                    // onto a copy.
                    detailPrototype.renderMode = ( (DetailRenderMode ) renderModeIn.Value);
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    // renderModeIn is not read here, and DetailPrototypeOut keeps its old value.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
