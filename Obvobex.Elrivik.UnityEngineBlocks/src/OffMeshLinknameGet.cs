/*
 * Reads the name property of the OffMeshLink in OffMeshLinkIn into nameOut and fires the success
 * trigger. When the input is missing, is not an OffMeshLink or is a destroyed object, errorMessage
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return name (String) property of OffMeshLink")]
    [Obsolete]
    public class OffMeshLinknameGet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                // Only this branch writes nameOut, so on the Error path it keeps whatever value it
                // held before.
                nameOut.Value = obj.name;
                ActivateTrigger();
            }
        }
        
    }
}
