/*
 * Reads the prefab GameObject from a TreePrototype. In writes prototype.prefab to prefabOut and
 * fires the parameterless trigger. When TreePrototypeIn holds no TreePrototype, it writes a
 * message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Return prefab (GameObject) property of TreePrototype")]
    [VisualLogicBlock("prefab", "UnityEngine/TreePrototype", ParentName = "TreePrototype Get" )]
    public class TreePrototypeprefabGet : LogicBlock
    {
        public Variable TreePrototypeIn;
        public Variable prefabOut;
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
                // An unset prefab is copied as it is and still takes the success path; only a
                // missing prototype counts as an error.
                prefabOut.Value = prototype.prefab;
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
