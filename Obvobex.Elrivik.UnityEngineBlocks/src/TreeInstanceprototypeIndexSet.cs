///
/// IN TYPES: Generic,Int32
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Returns a TreeInstance whose prototypeIndex is replaced by prototypeIndexIn; other fields
    /// come straight from the input, which stays unchanged since only an unboxed copy is edited.
    /// </summary>
    [VisualLogicBlock("prototypeIndex", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Set")]
    [VisualLogicBlockDescription("Sets prototypeIndex (Int32) property of TreeInstance")]
    public class TreeInstanceprototypeIndexSet : LogicBlock
    {
        
        public Variable TreeInstanceIn;
        
        /// <summary>
        /// Unboxed as int with no range check: a boxed long or short throws InvalidCastException,
        /// while a negative int such as -1 is stored as given.
        /// </summary>
        public Variable prototypeIndexIn;
        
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
   copy.prototypeIndex=(int)prototypeIndexIn.Value;
         // Without this store the edit would be lost with the local copy.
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
