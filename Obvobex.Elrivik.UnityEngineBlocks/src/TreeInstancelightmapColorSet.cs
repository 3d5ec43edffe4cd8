///
/// IN TYPES: Generic,Color
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Replaces only the lightmapColor of the incoming TreeInstance, working on an unboxed copy so
    /// TreeInstanceIn keeps its old color.
    /// </summary>
    [VisualLogicBlock("lightmapColor", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Set")]
    [VisualLogicBlockDescription("Sets lightmapColor (Color) property of TreeInstance")]
    public class TreeInstancelightmapColorSet : LogicBlock
    {
        
        public Variable TreeInstanceIn;
        
        /// <summary>
        /// Unboxed as Color in In; a boxed Color32 or a null value throws instead of being
        /// converted.
        /// </summary>
        public Variable lightmapColorIn;
        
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
   copy.lightmapColor=(Color)lightmapColorIn.Value;
         // Stores the edited copy as a new boxed value; with lightmapColor gray in and black
         // supplied, TreeInstanceOut holds black while TreeInstanceIn still holds gray.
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
