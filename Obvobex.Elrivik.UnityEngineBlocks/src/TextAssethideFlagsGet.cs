///
/// IN TYPES: TextAssetRef
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs the hideFlags inherited from UnityEngine.Object. Marked obsolete.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/TextAsset", 
        ParentName = "[Inherited] TextAsset Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of TextAsset")]
    [System.ObsoleteAttribute()]
    public class TextAssethideFlagsGet : LogicBlock
    {
        
        /// <summary>
        /// Read with "as", so null and values of other types take the Error path.
        /// </summary>
        public Variable TextAssetIn;
        
        [Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			// Error is a separate route from Exit, so a missing asset skips the normal path.
			RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			// copy the data from the input
	        TextAsset textAsset = TextAssetIn.Value as TextAsset;

			// A destroyed asset compares as null through UnityEngine.Object equality.
			bool nullCheck = textAsset!=null;
			if (!nullCheck)
			{
				// Set before the trigger so the Error path can read the message.
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (nullCheck)
			{
			// set the output
				hideflagsOut.Value = textAsset.hideFlags;
				// Fires only after hideFlags is assigned.
				ActivateTrigger();
			}
        }
    }
}
