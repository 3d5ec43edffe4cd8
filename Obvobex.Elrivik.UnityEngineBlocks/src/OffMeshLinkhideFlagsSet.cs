/*
 * Writes the HideFlags value from hideFlagsIn onto the OffMeshLink in OffMeshLinkIn, then passes
 * the same link on through OffMeshLinkOut and fires the success trigger so later blocks can keep
 * working on it. With no link, errorMessage is set and Error fires without reading hideFlagsIn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Set")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Sets hideFlags (HideFlags) property of OffMeshLink")]
    public class OffMeshLinkhideFlagsSet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideFlagsIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // A null hideFlagsIn.Value makes this unboxing cast throw, leaving the link
                // unchanged and OffMeshLinkOut unset.
                obj.hideFlags = (HideFlags)hideFlagsIn.Value;
                OffMeshLinkOut.Value = obj;
                ActivateTrigger();
            }
        }
        
    }
}
