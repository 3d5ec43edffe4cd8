/*
 * Wraps the string-name overload of OffMeshLink.GetComponent as a visual logic block with Exit and
 * Error triggers. When OffMeshLinkIn holds a link, In looks up the component by the name in
 * typeIn, writes it to result, copies the name to typeOut and fires the success trigger. Otherwise
 * it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponent", "UnityEngine/OffMeshLink", ParentName="[Inherited] OffMeshLink Do")]
    [VisualLogicBlockDescription(@"OffMeshLink.GetComponent()

Input parameters:
 - OffMeshLink Instance (OffMeshLink)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class OffMeshLinkGetComponentDo1 : LogicBlock
    {
        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    
        public Variable OffMeshLinkIn;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]     
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(string), Name = "type")]
        public Variable typeIn;
         [Parameter(VariableType.Output, typeof(string), Name = "type")]
        public Variable typeOut;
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

            // The (string) cast lets null through and throws InvalidCastException for a non-string
            // value, which stops In before typeOut is written or any trigger fires.
            result.Value = obj.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
        
    }
}
