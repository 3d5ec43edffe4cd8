/*
 * Starts Resources.UnloadUnusedAssets, stores the returned AsyncOperation in result, and fires the
 * parameterless trigger and then the custom triggers. The block takes no inputs and does not wait
 * for the operation, so later blocks can follow its progress through result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.UnloadUnusedAssets()\r\n\r\nOutput parameters:\r\n - result (AsyncOperation)\r\n")]
    [VisualLogicBlock("UnloadUnusedAssets", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesUnloadUnusedAssetsDo : LogicBlock
    {
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = Resources.UnloadUnusedAssets();

#region USER_CODE

#endregion

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
