/*
 * Reads the gameObject property of the OffMeshLink in OffMeshLinkIn into gameobjectOut and fires
 * the success trigger, or sets errorMessage and fires Error when no link is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gameObject", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Get")]
    [VisualLogicBlockDescription(@"Return gameObject (GameObject) property of OffMeshLink")]
    [Obsolete]
    public class OffMeshLinkgameObjectGet : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;

            if(obj == null) {
                // These Get and Set blocks use the message "OffMeshLink is NULL", while the Do
                // blocks say "OffMeshLink Instance is NULL", so anything matching on the text has
                // to allow for both.
                errorMessage.Value = "OffMeshLink is NULL"; ActivateTrigger("Error");
            } else {
                gameobjectOut.Value = obj.gameObject;
                ActivateTrigger();
            }
        }
        
    }
}
