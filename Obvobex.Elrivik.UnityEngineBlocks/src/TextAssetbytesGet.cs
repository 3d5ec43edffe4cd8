///
/// IN TYPES: TextAsset
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Outputs the bytes of a TextAsset, or reports an error when no asset is given.
    /// </summary>
    [VisualLogicBlock("bytes", "UnityEngine/TextAsset", 
        ParentName = "TextAsset Get")]
    [VisualLogicBlockDescription("Return bytes (Byte[]) property of TextAsset")]
    public class TextAssetbytesGet : LogicBlock
    {
        
        /// <summary>
        /// Read with "as", so null and any non-TextAsset value both lead to Error instead of an
        /// exception.
        /// </summary>
        public Variable TextAssetIn;
        
        public Variable bytesOut;
        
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

			// Uses UnityEngine.Object equality, so a destroyed asset is treated as null.
			bool nullCheck = textAsset!=null;
			if (!nullCheck)
			{
				// The message is written before the trigger so the Error path can read it.
				errorMessage.Value = "TextAsset is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (nullCheck)
			{
			// set the output
				bytesOut.Value = textAsset.bytes;
				// Fires only after bytes are assigned.
				ActivateTrigger();
			}
        }
    }
}
