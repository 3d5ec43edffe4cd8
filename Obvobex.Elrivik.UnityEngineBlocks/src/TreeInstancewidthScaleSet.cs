///
/// IN TYPES: Generic,Single
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Changes only the widthScale of a TreeInstance, editing an unboxed local copy and emitting it
    /// on TreeInstanceOut so the input struct is left as it was.
    /// </summary>
    [VisualLogicBlock("widthScale", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Set")]
    [VisualLogicBlockDescription("Sets widthScale (Single) property of TreeInstance")]
    public class TreeInstancewidthScaleSet : LogicBlock
    {
        
        public Variable TreeInstanceIn;
        
        /// <summary>
        /// Unboxed as float: a boxed double like 0.8 or an int like 1 throws InvalidCastException
        /// instead of converting.
        /// </summary>
        public Variable widthScaleIn;
        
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
   copy.widthScale=(float)widthScaleIn.Value;
         // Publishes the edited copy; widthScale 1 in with 0.8 supplied yields 0.8 out while
         // TreeInstanceIn still reads 1.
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
