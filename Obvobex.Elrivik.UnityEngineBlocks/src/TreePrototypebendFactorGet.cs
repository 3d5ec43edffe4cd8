/*
 * Reads bendFactor from a TreePrototype. In casts TreePrototypeIn with as; when a prototype is
 * present it writes the float to bendfactorOut and fires the parameterless trigger, otherwise it
 * writes a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return bendFactor (Single) property of TreePrototype")]
    [VisualLogicBlock("bendFactor", "UnityEngine/TreePrototype", ParentName = "TreePrototype Get" )]
    public class TreePrototypebendFactorGet : LogicBlock
    {
        public Variable TreePrototypeIn;
        public Variable bendfactorOut;
        [Parameter( VariableType.Out, typeof( string ), Name = "Error Message" )]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger]
        public void In( )
        {
            // The as cast turns both null and values of other types into null, so each of them
            // takes the Error path instead of throwing.
            var prototype = TreePrototypeIn.Value as TreePrototype;
            if( prototype != null )
            {
                bendfactorOut.Value = prototype.bendFactor;
                ActivateTrigger( );
            }
            else
            {
                errorMessage.Value = "TreePrototype is NULL";
                ActivateTrigger( "Error" );
            } 
        } 
    } 
}
