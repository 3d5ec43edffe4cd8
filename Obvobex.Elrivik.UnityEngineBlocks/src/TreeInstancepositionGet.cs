///
/// IN TYPES: Generic
/// OU TYPES: Vector3
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Publishes the position Vector3 of a boxed TreeInstance on positionOut, then fires the
    /// regular trigger followed by the custom triggers.
    /// </summary>
    [VisualLogicBlock("position", "UnityEngine/TreeInstance", 
        ParentName = "TreeInstance Get")]
    [VisualLogicBlockDescription("Return position (Vector3) property of TreeInstance")]
    public class TreeInstancepositionGet : LogicBlock
    {
        
        /// <summary>
        /// Must hold a boxed TreeInstance; In unboxes it without a check, so null or another type
        /// throws and no trigger fires.
        /// </summary>
        public Variable TreeInstanceIn;
        
        [Parameter(VariableType.Out, typeof(Vector3), Name="position")]
        public Variable positionOut;
        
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
            positionOut.Value = copy.position;

            ActivateTrigger();
            this.ActivateCustomTriggers();
        }
        
        /// <summary>
        /// Returning true reports that custom triggers are in use, matching the
        /// ActivateCustomTriggers call made after the output is set.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return(true);
        }
    }
}
