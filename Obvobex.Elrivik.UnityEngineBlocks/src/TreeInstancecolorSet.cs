///
/// IN TYPES: Generic,Color
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Produces a TreeInstance equal to the input except for its color, leaving TreeInstanceIn
    /// unchanged because TreeInstance is a struct and the edit is made on an unboxed copy.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Set")]
    [VisualLogicBlockDescription("Sets color (Color) property of TreeInstance")]
    public class TreeInstancecolorSet : LogicBlock
    {
        
        public Variable TreeInstanceIn;
        
        /// <summary>
        /// Must hold a boxed Color; a Color32 or other type fails the cast in In with
        /// InvalidCastException.
        /// </summary>
        [Parameter(VariableType.In, typeof(Color), Name="color")]
        public Variable colorIn;
        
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
   copy.color=(Color)colorIn.Value;
         // Boxing the edited copy into TreeInstanceOut is the only way the change leaves the
         // method; for example, an input with color white and colorIn red yields red on the output
         // while the input still reads white.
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
