///
/// IN TYPES: TextAsset,HideFlags
/// OU TYPES: TextAsset
///
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Changes hideFlags on the given TextAsset in place. Marked obsolete.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/TextAsset", 
        ParentName = "[Inherited] TextAsset Set")]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of TextAsset")]
    [System.ObsoleteAttribute()]
    public class TextAssethideFlagsSet : LogicBlock
    {
        
        public Variable TextAssetIn;
        
        /// <summary>
        /// Unboxed as HideFlags, so it must hold a boxed HideFlags value.
        /// </summary>
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        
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
   textAsset.hideFlags=(HideFlags)hideFlagsIn.Value;
		   // The flags change on the shared asset itself. The output is the same reference as the
		   // input.
		   TextAssetOut.Value = textAsset;
				// Fires after the flags and the output are set.
				ActivateTrigger();
			}
        }
    }
}
