/*
 * Calls Resources.LoadAssetAtPath with the path on assetPathIn and the Type on typeIn, and stores
 * the returned object in result. It copies both inputs to assetPathOut and typeOut for later
 * blocks. Once the outputs are written, it fires the parameterless trigger and then the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Resources.LoadAssetAtPath()\r\n\r\nInput parameters:\r\n - assetPath (String)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - assetPath (String)\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
    [VisualLogicBlock("LoadAssetAtPath", "UnityEngine/Resources", ParentName = "Resources Do")]
    public class ResourcesLoadAssetAtPathDo : LogicBlock
    {
        public Variable assetPathIn;
        public Variable assetPathOut;

        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both casts are unchecked, so a wrong value type on either input throws here, and
            // neither echo nor trigger runs.
            result.Value = Resources.LoadAssetAtPath((string)assetPathIn.Value, (Type)typeIn.Value);
            assetPathOut.Value = assetPathIn.Value;
            typeOut.Value = typeIn.Value;

#region USER_CODE

#endregion

            // Code placed in USER_CODE runs here, after result and both echoes are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
