///
/// IN TYPES: Generic,Vector3
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs a copy of the incoming TreeInstance with its position replaced; the input is unboxed
    /// into a local struct, so TreeInstanceIn itself is never modified.
    /// </summary>
    [VisualLogicBlock("position", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Set")]
    [VisualLogicBlockDescription("Sets position (Vector3) property of TreeInstance")]
    public class TreeInstancepositionSet : LogicBlock
    {
        
        public Variable TreeInstanceIn;
        
        /// <summary>
        /// Must hold a boxed Vector3; a Vector2 or Vector3Int fails the unboxing cast in In.
        /// </summary>
        [Parameter(VariableType.In, typeof(Vector3), Name="position")]
        public Variable positionIn;
        
        public Variable TreeInstanceOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            
// copy the data from the input
            TreeInstance copy = (TreeInstance)TreeInstanceIn.Value;
            

// set the output
   copy.position=(Vector3)positionIn.Value;
         // Boxes the edited copy; for example, input position (0,0,0) and positionIn (0.5,0,0.25)
         // give an output at (0.5,0,0.25) with every other field of the input unchanged.
         TreeInstanceOut.Value = copy;

            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
