///
/// IN TYPES: Generic
/// OU TYPES: Color
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Reads the color field from a TreeInstance held in TreeInstanceIn and publishes it on
    /// colorOut before firing its exit triggers.
    /// </summary>
    [VisualLogicBlock("color", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Get")]
    [VisualLogicBlockDescription("Return color (Color) property of TreeInstance")]
    public class TreeInstancecolorGet : LogicBlock
    {
        
        /// <summary>
        /// Must hold a boxed TreeInstance; a null or differently typed value makes the unboxing
        /// cast in In throw before any output is written.
        /// </summary>
        public Variable TreeInstanceIn;
        
        [Parameter(VariableType.Out, typeof(Color), Name="color")]
        public Variable colorOut;
        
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
            colorOut.Value = copy.color;

            // The output is assigned before the triggers fire, so blocks reached through either
            // call already see the new color.
            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returns true to report that this block uses custom triggers, which In fires after its
        /// regular trigger.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
