///
/// IN TYPES: TextAsset
/// OU TYPES: String
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs the text of a TextAsset, or reports an error when no asset is given.
    /// </summary>
    [VisualLogicBlock("text", "UnityEngine/TextAsset", 
        ParentName = "TextAsset Get")]
    [VisualLogicBlockDescription("Return text (String) property of TextAsset")]
    public class TextAssettextGet : LogicBlock
    {
        
        /// <summary>
        /// Read with "as", so a null value or a value of another type both take the Error path
        /// rather than throwing.
        /// </summary>
        public Variable TextAssetIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="text")]
        public Variable textOut;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			// Error is a separate route from Exit, so a missing asset never continues down the
			// normal path.
			RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
			// copy the data from the input
	        TextAsset textAsset = TextAssetIn.Value as TextAsset;

			// UnityEngine.Object overloads !=, so an asset that has been destroyed also counts as
			// null here.
			bool nullCheck = textAsset!=null;
			if (!nullCheck)
			{
				// The message is set before the trigger so the Error path can read it.
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (nullCheck)
			{
			// set the output
				textOut.Value = textAsset.text;
				// Runs only once text has been assigned, so Exit always sees a filled output.
				ActivateTrigger();
			}
        }
    }
}
