/*
 * Reads the maxHeight float of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the property to maxheightOut and calls ActivateTrigger with no name, or writes
 * an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[maxHeight]

    [VisualLogicBlock("maxHeight", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return maxHeight (Single) property of DetailPrototype")]
    public class DetailPrototypemaxHeightGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable maxheightOut;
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

            // Mapping the null test to 1 or 0 means the two cases cover every input with no
            // default branch.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    maxheightOut.Value = ( detailPrototype.maxHeight );
                    ActivateTrigger();
                    break;
                case 0:
                    // maxheightOut is not written here and keeps its last value.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
