/*
 * Reads the bendFactor float of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the property to bendfactorOut and calls ActivateTrigger with no name, or else
 * writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[bendFactor]

    [VisualLogicBlock("bendFactor", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return bendFactor (Single) property of DetailPrototype")]
    public class DetailPrototypebendFactorGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable bendfactorOut;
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

            // The as cast gives null both for an empty input and for a value of any other type.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    bendfactorOut.Value = ( detailPrototype.bendFactor );
                    ActivateTrigger();
                    break;
                case 0:
                    // Here bendfactorOut is left holding its earlier value, and only the message
                    // changes.
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
