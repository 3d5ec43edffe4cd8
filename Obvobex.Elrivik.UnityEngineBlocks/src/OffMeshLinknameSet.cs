/*
 * Assigns the string in nameIn to the name of the OffMeshLink in OffMeshLinkIn, then forwards the
 * same link through OffMeshLinkOut and fires the success trigger. A missing link sets errorMessage
 * and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Set")]
    [VisualLogicBlockDescription(@"Sets name (String) property of OffMeshLink")]
    [Obsolete]
    public class OffMeshLinknameSet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        public Variable OffMeshLinkOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // The (string) cast passes a null nameIn on to the name setter, while a non-string
                // value throws before the link is renamed or forwarded.
                obj.name = (string)nameIn.Value;
                OffMeshLinkOut.Value = obj;
                ActivateTrigger();
            }
        }
        
    }
}
