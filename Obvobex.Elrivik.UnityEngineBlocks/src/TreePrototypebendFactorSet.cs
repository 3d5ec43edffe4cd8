/*
 * Sets bendFactor on a TreePrototype. In casts TreePrototypeIn, assigns the float from
 * bendFactorIn to that object, passes the same prototype on through TreePrototypeOut, and fires
 * the parameterless trigger. A missing prototype writes a message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets bendFactor (Single) property of TreePrototype")]
    [VisualLogicBlock("bendFactor", "UnityEngine/TreePrototype", ParentName = "TreePrototype Set" )]
    public class TreePrototypebendFactorSet : LogicBlock
    {
        public Variable TreePrototypeIn;
        public Variable bendFactorIn;
        public Variable TreePrototypeOut;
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
            var prototype = TreePrototypeIn.Value as TreePrototype;
            if( prototype != null )
            {
                // Unboxing needs a boxed float: 0.5f works, but a boxed double 0.5 or an int 1
                // throws InvalidCastException before TreePrototypeOut is set.
                prototype.bendFactor = (float)bendFactorIn.Value;
                TreePrototypeOut.Value = prototype;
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
