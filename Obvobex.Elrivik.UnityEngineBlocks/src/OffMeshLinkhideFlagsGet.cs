/*
 * Reads the hideFlags property of the OffMeshLink in OffMeshLinkIn into hideflagsOut, declared as
 * HideFlags, then fires the success trigger. A missing, wrong-typed or destroyed link sets
 * errorMessage and fires Error instead, leaving hideflagsOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return hideFlags (HideFlags) property of OffMeshLink")]
    [Obsolete]
    public class OffMeshLinkhideFlagsGet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // The enum value goes out as it is; the matching Set block reads such a value back
                // with a (HideFlags) cast.
                hideflagsOut.Value = obj.hideFlags;
                ActivateTrigger();
            }
        }
        
    }
}
