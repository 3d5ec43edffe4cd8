/*
 * Assigns dryColor on a DetailPrototype as a visual logic block: In casts the input, writes the
 * Color taken from dryColorIn, passes the same instance on through DetailPrototypeOut and calls
 * ActivateTrigger with no name; a null or mistyped prototype sets an error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[dryColor]

    [VisualLogicBlock("dryColor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets dryColor (Color) property of DetailPrototype")]
    public class DetailPrototypedryColorSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable dryColorIn;
        /// <summary>
        /// Receives the same object that was modified, not a copy.
        /// </summary>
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
                    // The Color cast runs only after the prototype check passes, and the change
                    // lands on the shared instance.
                    detailPrototype.dryColor = ( (Color ) dryColorIn.Value);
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
