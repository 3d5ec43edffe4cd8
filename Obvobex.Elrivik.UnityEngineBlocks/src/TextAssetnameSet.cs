///
/// IN TYPES: TextAsset,String
/// OU TYPES: TextAsset
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Renames the given TextAsset. Marked obsolete, so any use produces a compiler warning.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/TextAsset", 
        ParentName = "[Inherited] TextAsset Set")]
    [VisualLogicBlockDescription("Sets name (String) property of TextAsset")]
    [System.ObsoleteAttribute()]
    public class TextAssetnameSet : LogicBlock
    {
        
        /// <summary>
        /// Read with "as", so null and non-TextAsset values go to Error.
        /// </summary>
        public Variable TextAssetIn;
        
        [Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
        
        public Variable TextAssetOut;
        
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
   textAsset.name=(string)nameIn.Value;
		   // TextAsset is a reference type, so the rename changes the shared asset itself. The
		   // output is the same object as the input.
		   TextAssetOut.Value = textAsset;
				// Fires after the rename and the output assignment.
				ActivateTrigger();
			}
        }
    }
}
