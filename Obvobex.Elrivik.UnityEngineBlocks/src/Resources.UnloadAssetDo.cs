/*
 * Unloads the asset on assetToUnloadIn with Resources.UnloadAsset, then passes the same reference
 * on through assetToUnloadOut. The parameterless trigger and then the custom triggers fire
 * afterwards.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.UnloadAsset()\r\n\r\nInput parameters:\r\n - assetToUnload (Object)\r\n\r\nOutput parameters:\r\n - assetToUnload (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("UnloadAsset", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesUnloadAssetDo : LogicBlock
    {
        public Variable assetToUnloadIn;
        public Variable assetToUnloadOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The cast to UnityEngine.Object is unchecked, so a value of another type throws here
            // and the reference is not passed on.
            Resources.UnloadAsset((UnityEngine.Object)assetToUnloadIn.Value);
            assetToUnloadOut.Value = assetToUnloadIn.Value;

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
