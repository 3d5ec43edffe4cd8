///
/// IN TYPES: TextAssetRef
/// OU TYPES: String
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs the name inherited from UnityEngine.Object. Marked obsolete, so any use of it
    /// produces a compiler warning.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/TextAsset", 
        ParentName = "[Inherited] TextAsset Get")]
    [VisualLogicBlockDescription("Return name (String) property of TextAsset")]
    [System.ObsoleteAttribute()]
    public class TextAssetnameGet : LogicBlock
    {
        
        /// <summary>
        /// Read with "as", so null and values of other types both take the Error path.
        /// </summary>
        public Variable TextAssetIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut;
        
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

			// UnityEngine.Object equality makes a destroyed asset compare as null.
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
				nameOut.Value = textAsset.name;
				// Fires only after name is assigned.
				ActivateTrigger();
			}
        }
    }
}
