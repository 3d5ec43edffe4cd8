///
/// IN TYPES: Generic
/// OU TYPES: Int32
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Reads the prototypeIndex integer from a boxed TreeInstance, stores it in prototypeindexOut
    /// and then fires the exit and custom triggers.
    /// </summary>
    [VisualLogicBlock("prototypeIndex", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Get")]
    [VisualLogicBlockDescription("Return prototypeIndex (Int32) property of TreeInstance")]
    public class TreeInstanceprototypeIndexGet : LogicBlock
    {
        
        /// <summary>
        /// Unboxed to TreeInstance in In; a null or mismatched value throws before the output is
        /// touched.
        /// </summary>
        public Variable TreeInstanceIn;
        
        public Variable prototypeindexOut;
        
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
            prototypeindexOut.Value = copy.prototypeIndex;

            // Fires after the index is stored, so downstream blocks read it directly.
            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returns true so that custom triggers are reported as used.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
