///
/// IN TYPES: TextAssetRef
/// OU TYPES: Generic
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    
    /// <summary>
    /// TextAsset.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - TextAsset Instance (TextAsset)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/TextAsset", ParentName = "[Inherited] TextAsset Do")]
    [VisualLogicBlockDescription(@"TextAsset.GetInstanceID()

Input parameters:
 - TextAsset Instance (TextAsset)

Output parameters:
 - result (Int32)
")]
    [System.ObsoleteAttribute()]
    public class TextAssetGetInstanceIDDo : LogicBlock
    {
        
        /// <summary>
        /// Read with "as" below, so null and values of other types both lead to Error.
        /// </summary>
        public Variable TextAssetIn;
        
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Out, typeof(int), Name="result")]
        public Variable result;
        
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
         // UnityEngine.Object equality also treats a destroyed asset as null.
         if (textAsset==null)
         {
             // This message text differs from the other TextAsset blocks, so anything that matches
             // on the message must allow for both wordings.
             errorMessage.Value = "TextAsset Instance is NULL";
             ActivateTrigger("Error");
             return;
         }

 // The ID is boxed as an int into result. It is read per call and not cached by this block.
 result.Value = textAsset.GetInstanceID();

         // Reached only when the asset is present and result is set.
         ActivateTrigger();
        }
    }
}
