/*
 * Clears every stored PlayerPrefs key and value, then fires the unnamed trigger followed by the
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DeleteAll",
    path: "UnityEngine/PlayerPrefs",
    ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescription(
	@"PlayerPrefs.DeleteAll()

")]        
    public class PlayerPrefsDeleteAllDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
            UnityEngine.PlayerPrefs.DeleteAll();    
		                    
            ActivateTrigger();
		    ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true makes the ActivateCustomTriggers call in In part of the block's output.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
