/*
 * Assigns a GameObject to a TreePrototype's prefab. In takes the prototype from TreePrototypeIn,
 * sets prefab from prefabIn, forwards the same prototype through TreePrototypeOut, and fires the
 * parameterless trigger. Without a prototype it sets the message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Sets prefab (GameObject) property of TreePrototype")]
    [VisualLogicBlock("prefab", "UnityEngine/TreePrototype", ParentName = "TreePrototype Set" )]
    public class TreePrototypeprefabSet : LogicBlock
    {
        public Variable TreePrototypeIn;
        public Variable prefabIn;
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
                // The explicit cast lets a null prefabIn through as null, which assigns null to
                // prefab. A value that is not a GameObject throws InvalidCastException.
                prototype.prefab = (UnityEngine.GameObject)prefabIn.Value;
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
