///
/// IN TYPES: Generic
/// OU TYPES: Color
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Copies the lightmapColor field of a boxed TreeInstance into lightmapcolorOut and then fires
    /// the exit and custom triggers.
    /// </summary>
    [VisualLogicBlock("lightmapColor", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Get")]
    [VisualLogicBlockDescription("Return lightmapColor (Color) property of TreeInstance")]
    public class TreeInstancelightmapColorGet : LogicBlock
    {
        
        /// <summary>
        /// Must carry a TreeInstance; the unboxing cast in In throws on null or on any other boxed
        /// type.
        /// </summary>
        public Variable TreeInstanceIn;
        
        public Variable lightmapcolorOut;
        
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
            lightmapcolorOut.Value = copy.lightmapColor;

            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returning true marks the block as using custom triggers, which In activates after the
        /// regular one.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
