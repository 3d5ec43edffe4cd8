/*
 * Sets the tag of the OffMeshLink in OffMeshLinkIn from tagIn, then forwards the same link through
 * OffMeshLinkOut and fires the success trigger so a chain of Set blocks can continue on it. A
 * missing link sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Set")]
    [Obsolete]
    [VisualLogicBlockDescription(@"Sets tag (String) property of OffMeshLink")]
    public class OffMeshLinktagSet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(string), Name = "tag")]
        public Variable tagIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // OffMeshLinkOut is assigned only after the tag setter returns, so if setting the
                // tag throws, the link is not forwarded.
                obj.tag = (string)tagIn.Value;
                OffMeshLinkOut.Value = obj;
                ActivateTrigger();
            }
        }
        
    }
}
