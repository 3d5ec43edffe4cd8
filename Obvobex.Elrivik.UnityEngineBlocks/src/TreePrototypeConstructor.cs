/*
 * Creates a new UnityEngine.TreePrototype in a block. In stores a fresh instance in result and
 * fires the parameterless trigger. Any exception inside the try writes a fixed message to
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"TreePrototype Constructor

Output parameters:
 - result (Instance of TreePrototype)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/TreePrototype", ParentName = "TreePrototype Create" )]
    public class TreePrototypeConstructor : LogicBlock
    {
        public Variable result;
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
            try
            {
                result.Value = new UnityEngine.TreePrototype( );
                // This call sits inside the try as well, so an exception raised while firing the
                // success trigger also lands in the catch and fires Error.
                ActivateTrigger( );
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger( "Error" );
            }
        } 
    } 
}
