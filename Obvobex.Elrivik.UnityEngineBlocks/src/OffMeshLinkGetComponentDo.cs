/*
 * Wraps OffMeshLink.GetComponent(Type) as a visual logic block with Exit and Error triggers. In
 * takes the link from OffMeshLinkIn. When a link is there, the found component goes to result and
 * the requested type passes unchanged to typeOut before the success trigger fires. Otherwise
 * errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"OffMeshLink.GetComponent()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    public class OffMeshLinkGetComponentDo : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "type")]
        public Variable typeIn;
         [Parameter(VariableType.Output, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]   
        public Variable result;

    
        [EntryTrigger]
        public void In() {
            // The as cast turns a missing value or a non-OffMeshLink object into null, and Unity's
            // == also treats a destroyed link as null, so each of these takes the Error path.
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
    
            if (obj == null) {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = obj.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
        
    }
}
