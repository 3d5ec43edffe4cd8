/*
 * Wraps OffMeshLink.GetComponentsInChildren(Type) as a visual logic block that collects every
 * matching component on the link's GameObject and its children. In writes that array to result and
 * echoes tIn to tOut before the success trigger. Without a link it sets errorMessage and fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"OffMeshLink.GetComponentsInChildren()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class OffMeshLinkGetComponentsInChildrenDo : LogicBlock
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
        /// <summary>
        /// Unlike the single-component blocks, this output is declared as Component[], so it
        /// carries the whole array returned by GetComponentsInChildren.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]   
        public Variable result;

    
        [EntryTrigger]
        public void In() {
            UnityEngine.OffMeshLink obj = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
    
            if (obj == null) {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = obj.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
        
    }
}
