/*
 * Calls OffMeshLink.UpdatePositions on the link in OffMeshLinkIn as a visual logic block with Exit
 * and Error triggers. The block produces no value of its own: after the call it hands the same
 * link to result and fires the success trigger. A missing link sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("UpdatePositions", "UnityEngine/OffMeshLink", ParentName="OffMeshLink Do")]
    [VisualLogicBlockDescription(@"OffMeshLink.UpdatePositions()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)

")]
    public class OffMeshLinkUpdatePositionsDo : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;
        public Variable result;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
    
            if (obj == null) {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            obj.UpdatePositions();
            // result holds the link object itself rather than a return value, since
            // UpdatePositions returns void.
            result.Value = obj;
            ActivateTrigger();
        }
        
    }
}
