/*
 * Wraps OffMeshLink.GetComponentInParent(Type) as a visual logic block that searches the link's
 * GameObject and its parents for a component of the type in tIn. In follows the same path as the
 * other OffMeshLink Do blocks. A missing link sets errorMessage and fires Error; otherwise result
 * and tOut are written and the success trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Do")]
    [VisualLogicBlockDescription(@"OffMeshLink.GetComponentInParent()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class OffMeshLinkGetComponentInParentDo : LogicBlock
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
    
            // This check guards only the link; tIn is cast to Type further down without a check of
            // its own.
            if (obj == null) {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            result.Value = obj.GetComponentInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
        
    }
}
