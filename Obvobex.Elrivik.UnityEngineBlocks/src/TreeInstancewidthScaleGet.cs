///
/// IN TYPES: Generic
/// OU TYPES: Single
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs the widthScale float of a boxed TreeInstance on widthscaleOut, then fires the
    /// regular and custom triggers in that order.
    /// </summary>
    [VisualLogicBlock("widthScale", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Get")]
    [VisualLogicBlockDescription("Return widthScale (Single) property of TreeInstance")]
    public class TreeInstancewidthScaleGet : LogicBlock
    {
        
        /// <summary>
        /// Must hold a TreeInstance; the unboxing cast in In throws on null or on any other type.
        /// </summary>
        public Variable TreeInstanceIn;
        
        public Variable widthscaleOut;
        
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
            widthscaleOut.Value = copy.widthScale;

            // Output is written first, so downstream blocks see the scale when triggered.
            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
