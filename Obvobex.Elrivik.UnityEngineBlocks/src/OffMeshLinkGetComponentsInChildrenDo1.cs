/*
 * Wraps the two-argument OffMeshLink.GetComponentsInChildren(Type, bool) as a visual logic block,
 * where includeInactiveIn decides whether components on inactive children are collected too. In
 * writes the resulting Component[] to result, passes both inputs unchanged to tOut and
 * includeInactiveOut, and fires the success trigger. With no link it sets errorMessage and fires
 * Error.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class OffMeshLinkGetComponentsInChildrenDo1 : LogicBlock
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
        [Parameter(VariableType.Input, typeof(Boolean), Name = "includeInactive")]   
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(Boolean), Name = "includeInactive")]   
        public Variable includeInactiveOut;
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

            // (bool) unboxes includeInactiveIn.Value, so a null value throws
            // NullReferenceException and a non-bool one throws InvalidCastException before result
            // is set. For example, true also returns matches under inactive children, while false
            // returns only active ones.
            result.Value = obj.GetComponentsInChildren((Type)tIn.Value, (bool) includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
        
    }
}
