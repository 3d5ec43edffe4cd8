/*
 * Wraps OffMeshLink.GetComponentInChildren(Type) as a visual logic block that searches the link's
 * GameObject and its children for a component of the type in tIn. In writes the match to result,
 * echoes tIn to tOut and fires the success trigger. A missing link instead sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"OffMeshLink.GetComponentInChildren()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class OffMeshLinkGetComponentInChildrenDo : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Type), Name = "t")]
        public Variable tIn;
         [Parameter(VariableType.Output, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]   
        public Variable result;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
    
            if (obj == null) {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // result is written before tOut, so if the Type cast throws, neither output changes
            // and no trigger fires.
            result.Value = obj.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
        
    }
}
