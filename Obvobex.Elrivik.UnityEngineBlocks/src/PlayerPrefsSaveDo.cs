/*
 * Writes pending PlayerPrefs changes to storage through PlayerPrefs.Save, then fires the unnamed
 * trigger followed by the custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Save",
    path: "UnityEngine/PlayerPrefs",
    ParentName = "PlayerPrefs Do")]
	[VisualLogicBlockDescription(
	@"PlayerPrefs.Save()

")]        
    public class PlayerPrefsSaveDo : LogicBlock
    {

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }		

	    [EntryTrigger]
        public void In()
        {
            UnityEngine.PlayerPrefs.Save();    
		                    
            ActivateTrigger();
		    ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true enables the ActivateCustomTriggers call at the end of In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }

    }
}
