/*
 * Reads the tag property of the OffMeshLink in OffMeshLinkIn into tagOut and fires the success
 * trigger, or sets errorMessage and fires Error when the link is missing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return tag (String) property of OffMeshLink")]
    [Obsolete]
    public class OffMeshLinktagGet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            // The as cast above makes a wrong-typed input look the same as a missing one, so both
            // reach this branch with the same message.
            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                tagOut.Value = obj.tag;
                ActivateTrigger();
            }
        }
        
    }
}
